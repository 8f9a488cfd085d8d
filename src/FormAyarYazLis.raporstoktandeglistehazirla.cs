/*
 * Fills the grid c1FlexGrid3 with rows that pair an internal field name with its display caption,
 * one row per field, for one of two field sets. Each row is added at the bottom of the grid, and
 * the caption comes from Zalsatia.dil.Get using a section name and a key.
 * raporstoktandeglistehazirla adds the stock-report fields and depoislemlistehazirla adds the
 * warehouse-operation fields. Neither method clears the grid first, so the caller decides whether
 * earlier rows stay, and the order of calls sets the row order. Both methods need the grid to
 * already have columns named "adi" and "goradi".
 */
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Net.Http;
using C1.Win.C1FlexGrid;
using Newtonsoft.Json;
using System.Runtime.Serialization.Json;

namespace WeldaFen
{
    public partial class FormAyarYazLis : Form
    {
        #region datagrid1
        #region Raporstoktandegerlistehazirla
        /// <summary>
        /// Appends 34 rows in a fixed order, all with captions from the "FormRaporStokTanDeg_Grid"
        /// section. Each "adi" value is written as a literal, and its caption key is built by hand
        /// next to it. Adding a field means adding another Add-and-assign block in the position
        /// where the row should appear. Calling the method twice lists every field twice, because
        /// nothing here checks for rows that are already present.
        /// </summary>
        private void raporstoktandeglistehazirla()
        {
            // The new row must exist before the two assignments below, since they address it
            // through the current row count.
            c1FlexGrid3.Rows.Add();
            // Rows.Count - 1 is the index of the row just added; fixed header rows are counted
            // too. For example, with one fixed row and no data, Add makes Count 2, so the values
            // go into row 1.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "uretim";
            // The internal name "uretim" is paired with the key "gr1_tur", so here the two names
            // do not match. Any code that looks up rows by "adi" must use "uretim", not the key's
            // suffix.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_tur");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "kodno";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_kodno");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "adi";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_adi");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "miktar";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_miktar");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "olcu";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_olcu");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "kdv";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_kdv");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "barkodno";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_barkodno");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "grubu";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_grubu");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "fiyat1";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_fiyat1");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "fiyat1pt";
            // From this row on, the "pt" and "kd" price variants use keys with an extra "_yazayar"
            // suffix, while the plain fiyat rows use "gr1_" followed by the field name. Copying
            // the plain pattern for a new variant would point to a different language entry.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_fiyat1pt_yazayar");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "fiyat1kd";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_fiyat1kd_yazayar");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "fiyat2";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_fiyat2");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "fiyat2pt";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_fiyat2pt_yazayar");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "fiyat2kd";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_fiyat2kd_yazayar");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "fiyat3";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_fiyat3");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "fiyat3pt";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_fiyat3pt_yazayar");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "fiyat3kd";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_fiyat3kd_yazayar");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "fiyat4";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_fiyat4");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "fiyat4pt";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_fiyat4pt_yazayar");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "fiyat4kd";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_fiyat4kd_yazayar");

            // Marks the end of the four price groups. Each group has three rows (plain, pt, kd),
            // so prices take 12 rows, rows 9 through 20 counting from 1.
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "eumiktar";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_eumiktar");

            // The five ozellik rows follow one pattern: the key is "gr1_" plus the internal name.
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "ozellik1";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_ozellik1");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "ozellik2";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_ozellik2");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "ozellik3";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_ozellik3");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "ozellik4";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_ozellik4");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "ozellik5";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_ozellik5");

            // The last ten rows come in har/dah pairs: one pair for alfiy, then one pair for each
            // of satfiy1 through satfiy3. The keys follow the same "gr1_" plus field name rule.
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "alfiyhar";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_alfiyhar");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "alfiydah";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_alfiydah");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "satfiy1har";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_satfiy1har");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "satfiy1dah";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_satfiy1dah");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "satfiy2har";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_satfiy2har");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "satfiy2dah";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_satfiy2dah");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "satfiy3har";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_satfiy3har");

            // This is the final row, so satfiy3dah ends up as the last row this method adds.
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "satfiy3dah";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormRaporStokTanDeg_Grid", "gr1_satfiy3dah");
        }
        #endregion

        #region Depoislemlistehazirla
        /// <summary>
        /// Appends 5 warehouse-operation rows below whatever the grid already holds. It uses the
        /// "FormDepoIsl_Grid" language section in place of the stock-report one, and works the same
        /// way as the method above.
        /// </summary>
        private void depoislemlistehazirla()
        {
            // Depending on whether the stock-report list was added first, this row comes after
            // those 34 rows or directly under the headers.
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "cikisdepo";
            // The key has the "gr1_" prefix, as in the other method, but it is looked up under a
            // different section. The same key name can therefore return a different caption here.
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormDepoIsl_Grid", "gr1_cikisdepo");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "girisdepo";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormDepoIsl_Grid", "gr1_girisdepo");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "tarih";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormDepoIsl_Grid", "gr1_tarih");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "aciklama";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormDepoIsl_Grid", "gr1_aciklama");

            // "kadi" is the final row. Its key, "gr1_kadi", follows the same "gr1_" plus internal
            // name rule as the rows above it.
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "kadi";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormDepoIsl_Grid", "gr1_kadi");
        }
        #endregion
        #endregion
    }
}
