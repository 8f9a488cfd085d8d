/*
 * Builds the summary grid c1FlexGridt1 from the per-row figures already in c1FlexGrid1. For each
 * of ten columns it sums the values of every data row, grouped by a key, and writes one row per
 * group: a label, the summed amount and the key. The five quantity columns are grouped by "olcu"
 * and the five value columns by "fiyat2pt", and both keys go into the same "olcupt" column. Each
 * pass searches the summary rows built so far, adds to a match or appends a new row, so output is
 * ordered by pass and then by first appearance of each key. Afterwards it styles the cells, clears
 * the selection and hides the progress group box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;

using C1.C1Excel;
using System.Data.OleDb;
using Microsoft.VisualBasic;

namespace WeldaFen
{
    public partial class FormRaporKarZar : System.Windows.Forms.Form
    {
        /// <summary>
        /// gr1thaz reads c1FlexGrid1 by column name, so that grid must hold the columns devreden,
        /// eklenen, devekl, satilan, kalan, deveklstokdegeri, satmaltopalisdegeri,
        /// toplamsatisdegeri, devrkalanstokdegeri, brutkar, olcu and fiyat2pt. Row 0 of c1FlexGrid1
        /// is skipped by every pass.
        /// </summary>
        private void gr1thaz()
        {
            // toplamlar
            // 0:toplam,1:miktartutar,2:olcupt
            c1FlexGridt1.Cols.Count = 3;
            // The three columns are named so that every later cell access can use a name instead
            // of an index: label, summed amount, grouping key.
            c1FlexGridt1.Cols[0].Name = "toplam";
            c1FlexGridt1.Cols[1].Name = "miktartutar";
            c1FlexGridt1.Cols[2].Name = "olcupt";
            // Row 0 is the header row; only the label column gets translated text, and the other
            // two are left blank.
            c1FlexGridt1[0, "toplam"] = Zalsatia.dil.Get("FormRaporKarZar_Grid", "gr1t_toplam");
            c1FlexGridt1[0, "miktartutar"] = "";
            c1FlexGridt1[0, "olcupt"] = "";
            // The Fixed style sets a small centred font for the header cells.
            c1FlexGridt1.Styles["Fixed"].Font = new Font("Microsoft Sans Serif", 5);
            c1FlexGridt1.Styles["Fixed"].TextAlign = TextAlignEnum.CenterCenter;
            // Rows.MaxSize caps the height of each row at 15.
            c1FlexGridt1.Rows.MaxSize = 15;

            // The label and amount columns get equal widths and the key column is the narrowest.
            c1FlexGridt1.Cols["toplam"].Width = 40;
            c1FlexGridt1.Cols["miktartutar"].Width = 40;
            c1FlexGridt1.Cols["olcupt"].Width = 15;

            // devreden
            c1FlexGridt1.Rows.Count = 1;
            // Rows.Count was set to 1 just above, which drops every summary row from an earlier
            // call but keeps the header, so a repeated call starts again from zero. The loop
            // starts at 1 to skip the header of c1FlexGrid1.
            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                // bulundu records whether the inner search found a matching summary row, so it is
                // reset for each source row.
                bool bulundu = false;

                // Convert.ToDecimal parses the cell text with the current culture. An empty or
                // non-numeric cell makes it throw, so every data row must hold a number in this
                // column.
                decimal miktar = Convert.ToDecimal(c1FlexGrid1[i, "devreden"].ToString());

                // The search skips the header and scans all summary rows so far, including rows
                // from earlier passes. The label test keeps groups from different passes apart.
                for (int j = 1; j < c1FlexGridt1.Rows.Count; j++)
                {
                    // The match compares display text from Zalsatia.dil.Get. If two labels
                    // translate to the same string, their groups merge into one row.
                    if (Zalsatia.dil.Get("FormRaporKarZar", "devreden") == c1FlexGridt1[j, "toplam"].ToString() &&
                        c1FlexGrid1[i, "olcu"].ToString() == c1FlexGridt1[j, "olcupt"].ToString())
                    {
                        // The stored total is read back as text, so it goes through
                        // Zalsatia.gruplandirmayiKaldir before being parsed again. For example,
                        // two rows with unit "KG" and devreden 3 and 4 give one row of 7.
                        c1FlexGridt1[j, "miktartutar"] = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridt1[j, "miktartutar"].ToString())) + miktar;
                        // The search stops at the first match. Each label and key pair is appended
                        // only once, so there is never a second match.
                        bulundu = true;
                        break;
                    }
                }

                // No row with this label and key exists yet, so a new group is started.
                if (!bulundu)
                {
                    // Rows.Add appends at the end, so Rows.Count - 1 on the next lines addresses
                    // the new row.
                    c1FlexGridt1.Rows.Add();
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "toplam"] = Zalsatia.dil.Get("FormRaporKarZar", "devreden");
                    // The first write stores the decimal itself. Later additions to the same group
                    // go through the text round trip in the matching branch.
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "miktartutar"] = miktar;
                    // Example: if olcu runs KG, ADET, KG, two devreden rows result, KG first and
                    // then ADET. The KG amount is the sum of the first and third source rows.
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "olcupt"] = c1FlexGrid1[i, "olcu"].ToString();
                }
            }

            // eklenen
            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                // This is the same pattern for the eklenen column, still grouped by olcu. Because
                // it runs after the first pass, every eklenen row comes after all devreden rows.
                bool bulundu = false;

                decimal miktar = Convert.ToDecimal( c1FlexGrid1[i, "eklenen"].ToString());

                // The search also scans the devreden rows. They never match, because their label
                // text differs unless the translations coincide.
                for (int j = 1; j < c1FlexGridt1.Rows.Count; j++)
                {
                    if (Zalsatia.dil.Get("FormRaporKarZar", "eklenen") == c1FlexGridt1[j, "toplam"].ToString() &&
                        c1FlexGrid1[i, "olcu"].ToString() == c1FlexGridt1[j, "olcupt"].ToString())
                    {
                        c1FlexGridt1[j, "miktartutar"] = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridt1[j, "miktartutar"].ToString())) + miktar;
                        bulundu = true;
                        break;
                    }
                }

                if (!bulundu)
                {
                    c1FlexGridt1.Rows.Add();
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "toplam"] = Zalsatia.dil.Get("FormRaporKarZar", "eklenen");
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "miktartutar"] = miktar;
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "olcupt"] = c1FlexGrid1[i, "olcu"].ToString();
                }
            }

            // deveklen
            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                // This is the devekl pass. Only the source column and the label key change from
                // the passes above.
                bool bulundu = false;

                decimal miktar = Convert.ToDecimal( c1FlexGrid1[i, "devekl"].ToString());

                for (int j = 1; j < c1FlexGridt1.Rows.Count; j++)
                {
                    if (Zalsatia.dil.Get("FormRaporKarZar", "devekl") == c1FlexGridt1[j, "toplam"].ToString() &&
                        c1FlexGrid1[i, "olcu"].ToString() == c1FlexGridt1[j, "olcupt"].ToString())
                    {
                        c1FlexGridt1[j, "miktartutar"] = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridt1[j, "miktartutar"].ToString())) + miktar;
                        bulundu = true;
                        break;
                    }
                }

                if (!bulundu)
                {
                    c1FlexGridt1.Rows.Add();
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "toplam"] = Zalsatia.dil.Get("FormRaporKarZar", "devekl");
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "miktartutar"] = miktar;
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "olcupt"] = c1FlexGrid1[i, "olcu"].ToString();
                }
            }

            // satilan
            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                // This is the satilan pass, grouped by olcu like the others before it.
                bool bulundu = false;

                decimal miktar = Convert.ToDecimal( c1FlexGrid1[i, "satilan"].ToString());

                for (int j = 1; j < c1FlexGridt1.Rows.Count; j++)
                {
                    if (Zalsatia.dil.Get("FormRaporKarZar", "satilan") == c1FlexGridt1[j, "toplam"].ToString() &&
                        c1FlexGrid1[i, "olcu"].ToString() == c1FlexGridt1[j, "olcupt"].ToString())
                    {
                        c1FlexGridt1[j, "miktartutar"] = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridt1[j, "miktartutar"].ToString())) + miktar;
                        bulundu = true;
                        break;
                    }
                }

                if (!bulundu)
                {
                    c1FlexGridt1.Rows.Add();
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "toplam"] = Zalsatia.dil.Get("FormRaporKarZar", "satilan");
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "miktartutar"] = miktar;
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "olcupt"] = c1FlexGrid1[i, "olcu"].ToString();
                }
            }

            // kalan
            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                // This is the kalan pass, the last of the five quantity passes grouped by olcu.
                bool bulundu = false;

                decimal miktar = Convert.ToDecimal( c1FlexGrid1[i, "kalan"].ToString());

                for (int j = 1; j < c1FlexGridt1.Rows.Count; j++)
                {
                    if (Zalsatia.dil.Get("FormRaporKarZar", "kalan") == c1FlexGridt1[j, "toplam"].ToString() &&
                          c1FlexGrid1[i, "olcu"].ToString() == c1FlexGridt1[j, "olcupt"].ToString())
                    {
                        c1FlexGridt1[j, "miktartutar"] = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridt1[j, "miktartutar"].ToString())) + miktar;
                        bulundu = true;
                        break;
                    }
                }

                if (!bulundu)
                {
                    c1FlexGridt1.Rows.Add();
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "toplam"] = Zalsatia.dil.Get("FormRaporKarZar", "kalan");
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "miktartutar"] = miktar;
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "olcupt"] = c1FlexGrid1[i, "olcu"].ToString();
                }
            }

            // deveklstokdegeri
            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                bool bulundu = false;

                // From here the five passes group by fiyat2pt instead of olcu but still write the
                // key into olcupt. A value row and a quantity row with equal key text stay
                // separate because their labels differ.
                decimal miktar = Convert.ToDecimal( c1FlexGrid1[i, "deveklstokdegeri"].ToString());

                for (int j = 1; j < c1FlexGridt1.Rows.Count; j++)
                {
                    // The key compared here is the fiyat2pt text of the source row, not its olcu.
                    if (Zalsatia.dil.Get("FormRaporKarZar", "deveklstokdegeri") == c1FlexGridt1[j, "toplam"].ToString() &&
                          c1FlexGrid1[i, "fiyat2pt"].ToString() == c1FlexGridt1[j, "olcupt"].ToString())
                    {
                        c1FlexGridt1[j, "miktartutar"] = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridt1[j, "miktartutar"].ToString())) + miktar;
                        bulundu = true;
                        break;
                    }
                }

                if (!bulundu)
                {
                    c1FlexGridt1.Rows.Add();
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "toplam"] = Zalsatia.dil.Get("FormRaporKarZar", "deveklstokdegeri");
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "miktartutar"] = miktar;
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "olcupt"] = c1FlexGrid1[i, "fiyat2pt"].ToString();
                }
            }

            // satmaltopalisdegeri
            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                bool bulundu = false;

                // This is the satmaltopalisdegeri pass, keyed by fiyat2pt.
                decimal miktar = Convert.ToDecimal( c1FlexGrid1[i, "satmaltopalisdegeri"].ToString());

                for (int j = 1; j < c1FlexGridt1.Rows.Count; j++)
                {
                    if (Zalsatia.dil.Get("FormRaporKarZar", "satmaltopalisdegeri") == c1FlexGridt1[j, "toplam"].ToString() &&
                          c1FlexGrid1[i, "fiyat2pt"].ToString() == c1FlexGridt1[j, "olcupt"].ToString())
                    {
                        // Example: two source rows with the same fiyat2pt and satmaltopalisdegeri
                        // values of 10.5 and 2.25 give one summary row with 12.75.
                        c1FlexGridt1[j, "miktartutar"] = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridt1[j, "miktartutar"].ToString())) + miktar;
                        bulundu = true;
                        break;
                    }
                }

                if (!bulundu)
                {
                    c1FlexGridt1.Rows.Add();
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "toplam"] = Zalsatia.dil.Get("FormRaporKarZar", "satmaltopalisdegeri");
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "miktartutar"] = miktar;
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "olcupt"] = c1FlexGrid1[i, "fiyat2pt"].ToString();
                }
            }

            // toplamsatisdegeri
            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                bool bulundu = false;

                // This is the toplamsatisdegeri pass, with the same fiyat2pt grouping.
                decimal miktar = Convert.ToDecimal( c1FlexGrid1[i, "toplamsatisdegeri"].ToString());

                for (int j = 1; j < c1FlexGridt1.Rows.Count; j++)
                {
                    if (Zalsatia.dil.Get("FormRaporKarZar", "toplamsatisdegeri") == c1FlexGridt1[j, "toplam"].ToString() &&
                          c1FlexGrid1[i, "fiyat2pt"].ToString() == c1FlexGridt1[j, "olcupt"].ToString())
                    {
                        c1FlexGridt1[j, "miktartutar"] = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridt1[j, "miktartutar"].ToString())) + miktar;
                        bulundu = true;
                        break;
                    }
                }

                if (!bulundu)
                {
                    c1FlexGridt1.Rows.Add();
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "toplam"] = Zalsatia.dil.Get("FormRaporKarZar", "toplamsatisdegeri");
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "miktartutar"] = miktar;
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "olcupt"] = c1FlexGrid1[i, "fiyat2pt"].ToString();
                }
            }

            // devrkalanstokdegeri
            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                bool bulundu = false;

                // This is the devrkalanstokdegeri pass, with the same fiyat2pt grouping.
                decimal miktar = Convert.ToDecimal( c1FlexGrid1[i, "devrkalanstokdegeri"].ToString());

                for (int j = 1; j < c1FlexGridt1.Rows.Count; j++)
                {
                    if (Zalsatia.dil.Get("FormRaporKarZar", "devrkalanstokdegeri") == c1FlexGridt1[j, "toplam"].ToString() &&
                          c1FlexGrid1[i, "fiyat2pt"].ToString() == c1FlexGridt1[j, "olcupt"].ToString())
                    {
                        c1FlexGridt1[j, "miktartutar"] = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridt1[j, "miktartutar"].ToString())) + miktar;
                        bulundu = true;
                        break;
                    }
                }

                if (!bulundu)
                {
                    c1FlexGridt1.Rows.Add();
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "toplam"] = Zalsatia.dil.Get("FormRaporKarZar", "devrkalanstokdegeri");
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "miktartutar"] = miktar;
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "olcupt"] = c1FlexGrid1[i, "fiyat2pt"].ToString();
                }
            }

            // brutkar
            for (int i = 1; i < c1FlexGrid1.Rows.Count; i++)
            {
                bool bulundu = false;

                // This is the brutkar pass. Its rows come last in the summary grid.
                decimal miktar = Convert.ToDecimal( c1FlexGrid1[i, "brutkar"].ToString());

                for (int j = 1; j < c1FlexGridt1.Rows.Count; j++)
                {
                    if (Zalsatia.dil.Get("FormRaporKarZar", "brutkar") == c1FlexGridt1[j, "toplam"].ToString() &&
                          c1FlexGrid1[i, "fiyat2pt"].ToString() == c1FlexGridt1[j, "olcupt"].ToString())
                    {
                        c1FlexGridt1[j, "miktartutar"] = Convert.ToDecimal(Zalsatia.gruplandirmayiKaldir(c1FlexGridt1[j, "miktartutar"].ToString())) + miktar;
                        bulundu = true;
                        break;
                    }
                }

                if (!bulundu)
                {
                    c1FlexGridt1.Rows.Add();
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "toplam"] = Zalsatia.dil.Get("FormRaporKarZar", "brutkar");
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "miktartutar"] = miktar;
                    c1FlexGridt1[c1FlexGridt1.Rows.Count - 1, "olcupt"] = c1FlexGrid1[i, "fiyat2pt"].ToString();
                }
            }

            // Styling runs only if at least one summary row exists. If c1FlexGrid1 has no data
            // rows, only the header remains and this block is skipped.
            if (c1FlexGridt1.Rows.Count > 1)
            {
                // The range runs from row 1 to the last row across all three columns, so it covers
                // every data cell and leaves the header alone.
                C1.Win.C1FlexGrid.CellRange rg = c1FlexGridt1.GetCellRange(1, 0, c1FlexGridt1.Rows.Count - 1,
                        c1FlexGridt1.Cols.Count - 1);
                // punto5 is applied to the whole range first. The punto5N2 style set below then
                // overrides it on selected amount cells only.
                rg.Style = c1FlexGridt1.Styles["punto5"];

                // The loop starts at 0, so the header row is tested too. The header matches only
                // if its translated label equals one of the five value labels.
                for (int i = 0; i < c1FlexGridt1.Rows.Count; i++)
                {
                    // Only the amounts from the five fiyat2pt-keyed passes get punto5N2, and
                    // quantity rows keep punto5. The test again compares translated text, so any
                    // other label that translates identically would also get this style.
                    if (c1FlexGridt1[i, "toplam"].ToString() == Zalsatia.dil.Get("FormRaporKarZar", "deveklstokdegeri") ||
                        c1FlexGridt1[i, "toplam"].ToString() == Zalsatia.dil.Get("FormRaporKarZar", "satmaltopalisdegeri") ||
                        c1FlexGridt1[i, "toplam"].ToString() == Zalsatia.dil.Get("FormRaporKarZar", "toplamsatisdegeri") ||
                        c1FlexGridt1[i, "toplam"].ToString() == Zalsatia.dil.Get("FormRaporKarZar", "devrkalanstokdegeri") ||
                        c1FlexGridt1[i, "toplam"].ToString() == Zalsatia.dil.Get("FormRaporKarZar", "brutkar"))
                        c1FlexGridt1.SetCellStyle(i, "miktartutar", c1FlexGridt1.Styles["punto5N2"]);
                }

            }

            // Setting Row to -1 leaves no row selected in the summary grid.
            c1FlexGridt1.Row = -1;

            // The progress group box is hidden once the totals are built.
            groupBox_progbar.Visible = false;
            // Refresh repaints the group box at once instead of waiting for the next paint
            // message.
            groupBox_progbar.Refresh();
        }

    }
}
