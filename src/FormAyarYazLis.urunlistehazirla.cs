/*
 * Fills c1FlexGrid3 with a list of product fields, one row per field, with an internal key in the
 * "adi" column and display text in the "goradi" column. The fixed rows take their display text
 * from Zalsatia.dil.Get. In the middle of the list, one row per record of the depolar table takes
 * its name from the company database file. The method runs top to bottom with no parameters or
 * return value, so the grid's row order is exactly the order of its steps.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormAyarYazLis : Form
    {
        /// <summary>
        /// Appends rows after whatever rows c1FlexGrid3 already holds and clears nothing first, so
        /// each call adds the full list again. Every block adds a row, then writes to Rows.Count -
        /// 1, which is the row just added.
        /// </summary>
        private void urunlistehazirla()
        {
            #region deiskenler
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "kodno";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_kodno");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "adi";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_adi");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "miktar";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_miktar");

            // Connects to the LocalDB instance named by Zalsatia.instanceName and attaches the
            // file Zalsatia.sirketdosyaadi from the data folder under the executable's startup
            // path. Integrated Security authenticates as the current Windows account.
            System.Data.SqlClient.SqlConnection baglandept = new System.Data.SqlClient.SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglandept.Open();
            System.Data.DataTable dt = new System.Data.DataTable();
            // Sorting by adi makes the warehouse rows appear alphabetically by name; id is read
            // only to build each row's key.
            System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter("select adi,id from depolar order by adi", baglandept);
            da.Fill(dt);
            // The anadepo row is added only when at least one warehouse record exists. With an
            // empty table, neither it nor any depo row appears, and olcu follows miktar directly.
            if (dt.Rows.Count > 0)
            {
                c1FlexGrid3.Rows.Add();
                c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "anadepo";
                // Unlike the fixed rows, this label comes from the "Standart" section. Like the
                // warehouse names, it is upper-cased with the current culture.
                c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("Standart", "anadepo").ToUpper();
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    c1FlexGrid3.Rows.Add();
                    // The key is "depo" plus the record id. For example, id 3 named "b" gives key
                    // "depo3" and text "B". Keys therefore follow the id, not the row's position
                    // in the sorted list.
                    c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "depo" + dt.Rows[i]["id"].ToString();
                    c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = dt.Rows[i]["adi"].ToString().ToUpper();
                }
            }
            // The warehouse data has already been copied into the grid, so the table, adapter and
            // connection are released before the remaining fixed rows are added.
            dt.Dispose();
            da.Dispose();
            baglandept.Close();

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "olcu";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_olcu");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "kdv";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_kdv");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "barkodno";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_barkodno");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "grubu";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_grubu");

            // Each of the four price levels gets three rows in this order: fiyatN, then fiyatNpt,
            // then fiyatNkd. The pt and kd rows read their text from keys ending in "_yazayar",
            // not from the plain gr1_ keys.
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "fiyat1";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_fiyat1");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "fiyat1pt";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_fiyat1pt_yazayar"); 
            
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "fiyat1kd";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_fiyat1kd_yazayar"); 

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "fiyat2";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_fiyat2");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "fiyat2pt";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_fiyat2pt_yazayar");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "fiyat2kd";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_fiyat2kd_yazayar");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "fiyat3";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_fiyat3");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "fiyat3pt";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_fiyat3pt_yazayar");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "fiyat3kd";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_fiyat3kd_yazayar");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "fiyat4";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_fiyat4");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "fiyat4pt";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_fiyat4pt_yazayar");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "fiyat4kd";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_fiyat4kd_yazayar");

            // eumiktar sits between the last price row and the ozellik rows. Its text comes from
            // the plain "gr1_eumiktar" key.
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "eumiktar";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_eumiktar");

            // The five ozellik rows, 1 to 5, are the last rows added. A field added after them
            // will appear at the end of the grid.
            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "ozellik1";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_ozellik1");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "ozellik2";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_ozellik2");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "ozellik3";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_ozellik3");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "ozellik4";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_ozellik4");

            c1FlexGrid3.Rows.Add();
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "adi"] = "ozellik5";
            c1FlexGrid3[c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("FormUrunIsl_Grid", "gr1_ozellik5");
            #endregion
        }
    }
}
