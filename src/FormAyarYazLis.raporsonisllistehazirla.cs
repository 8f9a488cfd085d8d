/*
 * Fills the grid c1FlexGrid3 with lists of field entries, one list per report kind, where each row
 * pairs an internal field key in column "adi" with a display label in column "goradi". Each label
 * comes from Zalsatia.dil.Get, called with a section name for that report's grid and a per-field
 * key. The three methods share the same grid and only append rows; none of them removes existing
 * rows. The grid therefore shows whatever rows it already had, followed by the new rows in the
 * order the methods add them, and a repeated call lists the same fields twice.
 */
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormAyarYazLis : Form
    {

        /// <summary>
        /// Appends ten field rows for the last-transaction report, reading labels from the
        /// "FormRaporSonIsl_Grid" section. Most label keys are the field key with a "gr1_" prefix.
        /// </summary>
        private void raporsonisllistehazirla() {
            // Rows.Add appends a single row at the end, so Rows.Count - 1 is that new row's index,
            // counting any fixed header rows. With one header row and no data, Count becomes 2
            // after the add, and the writes below go to row 1.
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "kodno";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporSonIsl_Grid", "gr1_kodno");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "adi";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporSonIsl_Grid", "gr1_adi");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "ht";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporSonIsl_Grid", "gr1_ht");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "bakiyeborc";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporSonIsl_Grid", "gr1_bakiyeborc");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "bakiyealacak";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporSonIsl_Grid", "gr1_bakiyealacak");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "pt";
            // The label key for "pt" adds a "_yazayar" suffix instead of following the plain
            // "gr1_" + field pattern, so renaming the field alone does not change which label is
            // looked up.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporSonIsl_Grid", "gr1_pt_yazayar");



            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "sonislem";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporSonIsl_Grid", "gr1_sonislem");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "sonislemtutar";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporSonIsl_Grid", "gr1_sonislemtutar");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "sonislempt";
            // The "sonislempt" label likewise uses the "_yazayar" key variant.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporSonIsl_Grid", "gr1_sonislempt_yazayar");



            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "sonislemtarih";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporSonIsl_Grid", "gr1_sonislemtarih");

            // "gecengun" is the final row, so the list ends with the date-related entries
            // "sonislemtarih" and "gecengun".
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "gecengun";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporSonIsl_Grid", "gr1_gecengun");



        }
        /// <summary>
        /// Appends twelve field rows for the stock report, reading labels from the
        /// "FormRaporDep_Grid" section, using the same append-then-write-last-row pattern.
        /// </summary>
        private void rapordepolistehazirla() {

            // This first row's field key "uretim" does not match its label key "gr1_tur". The
            // value in "adi" and the lookup key are set separately for every row, so either one
            // can be changed without affecting the other.
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "uretim";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporDep_Grid", "gr1_tur");
            

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "kodno";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporDep_Grid", "gr1_kodno");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "adi";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporDep_Grid", "gr1_adi");


            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "miktar";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporDep_Grid", "gr1_miktar");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "olcu";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporDep_Grid", "gr1_olcu");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "barkodno";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporDep_Grid", "gr1_barkodno");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "grubu";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporDep_Grid", "gr1_grubu");


            // The five "ozellik" rows are added in numeric order, from 1 through 5, and each one
            // looks up its label with the matching "gr1_ozellik" key.
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "ozellik1";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporDep_Grid", "gr1_ozellik1");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "ozellik2";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporDep_Grid", "gr1_ozellik2");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "ozellik3";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporDep_Grid", "gr1_ozellik3");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "ozellik4";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporDep_Grid", "gr1_ozellik4");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "ozellik5";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporDep_Grid", "gr1_ozellik5");



        }
        /// <summary>
        /// Appends six field rows, reading labels from the "FormDepoIsl_Grid" section with
        /// "gr2_"-prefixed keys. The field keys repeat a subset of the stock report's keys, but the
        /// labels come from a different section.
        /// </summary>
        private void rapordeposevlistehazirla() {
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "kodno";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormDepoIsl_Grid", "gr2_kodno");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "adi";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormDepoIsl_Grid", "gr2_adi");


            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "miktar";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormDepoIsl_Grid", "gr2_miktar");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "olcu";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormDepoIsl_Grid", "gr2_olcu");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "barkodno";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormDepoIsl_Grid", "gr2_barkodno");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "grubu";
            // "grubu" is the last of the six rows, so this list leaves out the "uretim" and
            // "ozellik" entries that the stock report list includes.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormDepoIsl_Grid", "gr2_grubu");
        }

    }
}
