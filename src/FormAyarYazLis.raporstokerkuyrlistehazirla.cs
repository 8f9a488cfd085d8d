/*
 * Fills c1FlexGrid3 with the fields a stock list report can show, one row per field: the "adi"
 * column holds an internal key and "goradi" holds the caption shown for it. Fixed product fields
 * are added first. Then, if the depolar table has any rows, a main-warehouse row and one row per
 * warehouse are read from the company database. More product, price and attribute fields follow.
 * Rows are appended to whatever the grid already holds, so a second call adds a second copy of
 * every row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO.Compression;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading;
using System.Drawing.Printing;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Management;



namespace WeldaFen
{
    public partial class FormAyarYazLis : Form
    {

        /// <summary>
        /// Adds 26 fixed rows, plus the warehouse rows when the depolar table is not empty. With 3
        /// warehouses it adds 26 + 1 + 3 = 30 rows. The grid shows fields in the order of the
        /// blocks below, so moving a block moves its row in the list.
        /// </summary>
        private void raporstokerkuyrlistehazirla()
        {



            // Every block uses the same pattern: Rows.Add appends an empty row, and Rows.Count - 1
            // then addresses that new row. The cells are written through column names, so the grid
            // must already have columns named "adi" and "goradi". Captions come from the
            // UrunSecmeListesi_Grid section of Zalsatia.dil, keyed gr1_ plus the field name.
            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "uretim";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_tur");

            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "kodno";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_kodno");


            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "adi";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_adi");

            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "miktar";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_miktar");


            // Opens the company's database file from the data folder under the program's startup
            // path on the LocalDB instance named by Zalsatia.instanceName. If the file or instance
            // is missing, Open throws and no further rows are added.
            SqlConnection baglan3 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + System.Windows.Forms.Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglan3.Open();
            DataTable tblo = new DataTable();
            // Warehouses are sorted by their name, so their rows appear alphabetically after the
            // main-warehouse row, not in id order.
            SqlDataAdapter dao = new SqlDataAdapter("select adi,id from depolar order by adi", baglan3);
            dao.Fill(tblo);
            // When depolar is empty, neither the main-warehouse row nor any per-warehouse row is
            // added, and the list goes straight from the name row to the measure row. If Open or
            // Fill throws, the rows added so far stay in the grid and none of the later ones are
            // added.
            if (tblo.Rows.Count > 0)
            {

                this.c1FlexGrid3.Rows.Add();
                this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "anadepo";
                // Unlike the other fixed captions, this one comes from the Standart section and is
                // upper-cased, so it matches the upper-cased warehouse names listed under it.
                this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("Standart", "anadepo").ToUpper();

                for (int ss = 0; ss < tblo.Rows.Count; ss++)
                {
                    this.c1FlexGrid3.Rows.Add();
                    // The key is "depo" followed by the warehouse id. For example, a row with id 7
                    // becomes key "depo7", with its name upper-cased as the caption. Code that
                    // reads these keys back must parse the id after the "depo" prefix.
                    this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "depo" + tblo.Rows[ss]["id"].ToString();
                    this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = tblo.Rows[ss]["adi"].ToString().ToUpper();
                }

            }
            // The table, adapter and connection are released here, before the remaining rows are
            // added, because those rows need no database access.
            tblo.Dispose();
            dao.Dispose();
            baglan3.Close();


            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "olcu";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_olcu");

            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "kdv";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_kdv");


            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "barkodno";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_barkodno");

            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "grubu";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_grubu");


            this.c1FlexGrid3.Rows.Add();
            // The four price groups, fiyat1 to fiyat4, each add three rows in the same order: the
            // plain key, the key ending in pt and the key ending in kd. The pt and kd captions use
            // language keys ending in _yazayar, while the plain price captions do not. With 4
            // groups of 3 rows, this adds 12 rows.
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "fiyat1";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat1");

            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "fiyat1pt";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat1pt_yazayar");

            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "fiyat1kd";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat1kd_yazayar");


            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "fiyat2";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat2");

            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "fiyat2pt";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat2pt_yazayar");

            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "fiyat2kd";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat2kd_yazayar");


            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "fiyat3";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat3");

            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "fiyat3pt";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat3pt_yazayar");

            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "fiyat3kd";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat3kd_yazayar");

            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "fiyat4";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat4");

            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "fiyat4pt";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat4pt_yazayar");

            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "fiyat4kd";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_fiyat4kd_yazayar");


            this.c1FlexGrid3.Rows.Add();
            // After the prices come the eumiktar row and five attribute rows, ozellik1 to
            // ozellik5. Each attribute caption key is gr1_ followed by the same name.
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "eumiktar";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_eumiktar");

            this.c1FlexGrid3.Rows.Add();
            // The attribute keys are numbered 1 to 5 and match their caption keys one to one, so
            // adding a sixth attribute needs both a new row here and a new gr1_ozellik6 entry in
            // the language data.
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "ozellik1";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_ozellik1");

            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "ozellik2";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_ozellik2");

            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "ozellik3";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_ozellik3");

            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "ozellik4";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_ozellik4");

            this.c1FlexGrid3.Rows.Add();
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "adi"] = "ozellik5";
            this.c1FlexGrid3[this.c1FlexGrid3.Rows.Count - 1, "goradi"] = Zalsatia.dil.Get("UrunSecmeListesi_Grid", "gr1_ozellik5");



        }

    }

}
