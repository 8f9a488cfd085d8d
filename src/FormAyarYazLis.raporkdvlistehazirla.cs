/*
 * Fills c1FlexGrid3 with one row per report column, pairing a fixed key in the "adi" cell with
 * display text in the "goradi" cell. Each of the two methods appends a fixed list of rows in
 * source order: nine for one report and twenty-five for the other. Each method reads its text
 * through Zalsatia.dil.Get under its own section name. Neither method removes rows, so anything
 * the caller leaves in the grid stays above the new entries. Every row follows the same two-step
 * order: add a row, then write to index Rows.Count - 1, which is the row just added.
 */
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormAyarYazLis : Form
    {
        /// <summary>
        /// Builds the nine-row list whose text comes from the "FormRaporAlver_Grid" section, from
        /// cs_alver down to aciklama. The grid shows the rows in the order they are added here.
        /// </summary>
        private void raporalverlistehazirla()
        {
            // Rows.Add must come before the two cell writes. They address Rows.Count - 1, so
            // without it they would overwrite whatever row was last. For example, if the grid
            // holds only one fixed header row, Count goes from 1 to 2 and the cells land on row
            // index 1.
            c1FlexGrid3.Rows.Add();
            // Only the "adi" cell holds a literal that stays the same whatever Get returns.
            // Changing this string changes which key the row carries, not just what it shows.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "cs_alver";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] =
                Zalsatia.dil.Get("FormRaporAlver_Grid", "gr1_cs_alver");


            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "yerkod";
            // yerkod and yeradi also appear in the other list, but here their text is read from
            // the "FormRaporAlver_Grid" section.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporAlver_Grid", "gr1_yerkod");


            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "yeradi";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporAlver_Grid", "gr1_yeradi");


            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "ht";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporAlver_Grid", "gr1_ht");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "cs_tarih";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] =
                Zalsatia.dil.Get("FormRaporAlver_Grid", "gr1_cs_tarih");


            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "tutar";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporAlver_Grid", "gr1_tutar");


            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "pt";
            // The key is "pt", but the lookup uses "gr1_pt_yazayar" rather than the gr1_<key> form
            // the neighbouring rows follow. Renaming one of them does not rename the other.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporAlver_Grid", "gr1_pt_yazayar");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "tur";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporAlver_Grid", "gr1_tur");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "aciklama";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] =
                Zalsatia.dil.Get("FormRaporAlver_Grid", "gr1_aciklama");
        }

        /// <summary>
        /// Builds the twenty-five-row list whose text comes from the "FormRaporKdv_Grid" section.
        /// The keys pt, yerkod and yeradi also occur in the other method. Because each method reads
        /// its own section, the same key can carry different text depending on which list was
        /// built.
        /// </summary>
        private void raporkdvlistehazirla()
        {
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "islem";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] =
                Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_islem");


            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "tarih";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] =
                Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_tarih");


            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "kodno";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_kodno");


            c1FlexGrid3.Rows.Add();
            // This row's key is the string "adi", the same as the column that stores keys. The
            // cell value and the column name are unrelated, so the row is written like every
            // other.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "adi";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_adi");


            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "miktar";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_miktar");


            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "olcu";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_olcu");


            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "kdv";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_kdv");


            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "otv";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_otv");


            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "oiv";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_oiv");


            // Rows from here to geneltoplam continue the fixed order. Inserting a row in the
            // middle shifts every later row down by one index.
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "tevkifat";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] =
                Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_tevkifat");


            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "iskonto";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] =
                Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_iskonto");


            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "birimfiyat1";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] =
                Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_birimfiyat1");


            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "toplam";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] =
                Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_toplam");


            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "kdvtutar";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] =
                Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_kdvtutar");


            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "otvtutar";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] =
                Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_otvtutar");


            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "oivtutar";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] =
                Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_oivtutar");


            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "geneltoplam";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] =
                Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_geneltoplam");


            c1FlexGrid3.Rows.Add();
            // As in the other list, pt takes its text from gr1_pt_yazayar rather than gr1_pt.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "pt";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] =
                Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_pt_yazayar");


            c1FlexGrid3.Rows.Add();
            // "yer" sits alongside yerkod and yeradi here, while the other list has only the
            // latter two.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "yer";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_yer");


            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "yerkod";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_yerkod");


            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "yeradi";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_yeradi");


            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "fatvn";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] =
                Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_fatvn");


            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "faturano";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] =
                Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_faturano");


            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "belge";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] =
                Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_belge");


            // This is the last row appended. Once the method returns, the grid holds twenty-five
            // more rows than before the call, each added by one Rows.Add.
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "ebelge";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] =
                Zalsatia.dil.Get("FormRaporKdv_Grid", "gr1_ebelge");
        }
    }
}
