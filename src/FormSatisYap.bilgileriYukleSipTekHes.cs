/*
 * Loads the stored record `hesaplanacakId` and its detail lines into `c1FlexGridSipTekHes`,
 * rebuilding the grid's 33 named columns first. It reads the `siptek` header and `siptekdetay`
 * lines through the caller's connection and transaction. For each line it then fetches the product
 * from `urunler` and fills one grid row from both results. Once every line has loaded, it copies a
 * non-empty `faiskonto` into `faturaaltiskontoTutarSipTekHes` and calls `listehesaplaSipTekHes` on
 * the filled grid.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using System.Data.SqlClient;

namespace WeldaFen
{
    public partial class FormSatisYap : Form
    {
        /// <summary>
        /// `baglanti` must already be open and `transaction` must belong to it, since every adapter
        /// runs its select inside that transaction. The header query must return a row, or
        /// `dtsiptek.Rows[0]` throws.
        /// </summary>
        void bilgileriYukleSipTekHes(int hesaplanacakId, SqlConnection baglanti, SqlTransaction transaction)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Satır ve kolonlari temizle
            c1FlexGridSipTekHes.Rows.Count = 1;
            // Dropping the columns to zero before setting 33 discards earlier column settings, so
            // each column is rebuilt from scratch. Setting `Rows.Count` to 1 keeps only row 0, so
            // data rows start at index 1.
            c1FlexGridSipTekHes.Cols.Count = 0;

            c1FlexGridSipTekHes.Cols.Count = 33;

            // These names are the keys that every later cell assignment uses, and their order sets
            // the display position.
            c1FlexGridSipTekHes.Cols[0].Name = "depo";
            c1FlexGridSipTekHes.Cols[1].Name = "kodno";
            c1FlexGridSipTekHes.Cols[2].Name = "barkodno";
            c1FlexGridSipTekHes.Cols[3].Name = "adi";
            c1FlexGridSipTekHes.Cols[4].Name = "aciklama";
            c1FlexGridSipTekHes.Cols[5].Name = "otv";
            c1FlexGridSipTekHes.Cols[6].Name = "oiv";
            c1FlexGridSipTekHes.Cols[7].Name = "kdv";
            c1FlexGridSipTekHes.Cols[8].Name = "tevkifat";
            c1FlexGridSipTekHes.Cols[9].Name = "birimfiyat";
            c1FlexGridSipTekHes.Cols[10].Name = "iskonto";
            c1FlexGridSipTekHes.Cols[11].Name = "miktar";
            c1FlexGridSipTekHes.Cols[12].Name = "olcu";
            c1FlexGridSipTekHes.Cols[13].Name = "toplamfiyat";
            c1FlexGridSipTekHes.Cols[14].Name = "pt";
            c1FlexGridSipTekHes.Cols[15].Name = "uretim";
            c1FlexGridSipTekHes.Cols[16].Name = "urunid";
            c1FlexGridSipTekHes.Cols[17].Name = "depoid";
            c1FlexGridSipTekHes.Cols[18].Name = "hambirimfiyat";
            c1FlexGridSipTekHes.Cols[19].Name = "kd";
            c1FlexGridSipTekHes.Cols[20].Name = "hesapyontem";
            c1FlexGridSipTekHes.Cols[21].Name = "iskontotutar";
            c1FlexGridSipTekHes.Cols[22].Name = "altiskontotutar";
            c1FlexGridSipTekHes.Cols[23].Name = "aratoplam";
            c1FlexGridSipTekHes.Cols[24].Name = "otvtutar";
            c1FlexGridSipTekHes.Cols[25].Name = "oivtutar";
            c1FlexGridSipTekHes.Cols[26].Name = "kdvtutar";
            c1FlexGridSipTekHes.Cols[27].Name = "tevkifattutar";
            c1FlexGridSipTekHes.Cols[28].Name = "geneltoplam";
            c1FlexGridSipTekHes.Cols[29].Name = "kurfiyat";
            c1FlexGridSipTekHes.Cols[30].Name = "kurpt";
            c1FlexGridSipTekHes.Cols[31].Name = "kur";
            c1FlexGridSipTekHes.Cols[32].Name = "sf";

            // Only the text columns get a fixed type. The rest take whatever is assigned: strings
            // for most, and decimal or byte for the price and method cells.
            c1FlexGridSipTekHes.Cols["depo"].DataType = typeof(string);
            c1FlexGridSipTekHes.Cols["kodno"].DataType = typeof(string);
            c1FlexGridSipTekHes.Cols["barkodno"].DataType = typeof(string);
            c1FlexGridSipTekHes.Cols["adi"].DataType = typeof(string);
            c1FlexGridSipTekHes.Cols["olcu"].DataType = typeof(string);

            // The unit price uses `Ayar.paraOndalikBasamak` decimals, so 4 gives `N4`. The total
            // is fixed at two decimals to match the rounding below.
            c1FlexGridSipTekHes.Cols["birimfiyat"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            c1FlexGridSipTekHes.Cols["toplamfiyat"].Format = "N2";



            DataTable dtsiptek = new DataTable();

            // Of these header fields, this method reads only `yerid` and `faiskonto`.
            SqlDataAdapter dasiptek = new SqlDataAdapter("select tarih,yerid,aciklama,aciklama2,gectarih,kur,tutar,pt,faiskonto,yuvarlama from siptek where id=" + hesaplanacakId, baglanti);
            dasiptek.SelectCommand.Transaction = transaction;
            dasiptek.Fill(dtsiptek);

           

            DataTable dtsiptekdetay = new DataTable();

            // Ordering by `id` keeps the grid rows in the same order as the stored detail lines.
            SqlDataAdapter dasiptekdetay = new SqlDataAdapter("select urunid,depoid,miktar,iskonto,otv,oiv,kdv,tevkifat,aciklama,birimfiyat1,birimfiyat2,pt,hesapyontem,hambirimfiyat,kurfiyat,kurpt,kur,sf from siptekdetay where anaislemid=" + hesaplanacakId + " order by id", baglanti);
            dasiptekdetay.SelectCommand.Transaction = transaction;
            dasiptekdetay.Fill(dtsiptekdetay);

            DataTable dtcariler = new DataTable();

            // `yerid` is converted through its string form. A NULL value gives an empty string,
            // and the conversion then throws.
            SqlDataAdapter dacariler = new SqlDataAdapter("select kodno,adi,sfg from cariler where id=" + Convert.ToInt32(dtsiptek.Rows[0]["yerid"].ToString()), baglanti);
            dacariler.SelectCommand.Transaction = transaction;
            dacariler.Fill(dtcariler);

            for (int i = 0; i < dtsiptekdetay.Rows.Count; i++)
            {
                DataTable dturunler = new DataTable();

                // One product query runs for each detail line, again inside the same transaction.
                SqlDataAdapter daurunler = new SqlDataAdapter("select kodno,barkodno,adi,olcu,kdv,uretim,id from urunler where id = " + Convert.ToInt32(dtsiptekdetay.Rows[i]["urunid"]), baglanti);
                daurunler.SelectCommand.Transaction = transaction;
                daurunler.Fill(dturunler);

                // hata bulunduysa geri don
                if (dturunler.Rows.Count == 0)
                {
                    dturunler.Dispose();
                    daurunler.Dispose();
                    // When the product is not found, the method returns here.
                    // `listehesaplaSipTekHes` and the disposals below are then skipped, and rows
                    // added for earlier lines stay in the grid.
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBoxkb.Focus();
                    return;
                }
                string gelenurunid = Zalsatia.depoAdiGetir(Convert.ToInt32(dtsiptekdetay.Rows[i]["depoid"]));

                // `Rows.Add` appends at the end, so `Rows.Count - 1` is the new row's index in
                // every assignment that follows.
                c1FlexGridSipTekHes.Rows.Add();
                c1FlexGridSipTekHes[c1FlexGridSipTekHes.Rows.Count - 1, "depo"] = gelenurunid;
                c1FlexGridSipTekHes[c1FlexGridSipTekHes.Rows.Count - 1, "kodno"] = dturunler.Rows[0]["kodno"].ToString();
                c1FlexGridSipTekHes[c1FlexGridSipTekHes.Rows.Count - 1, "barkodno"] = dturunler.Rows[0]["barkodno"].ToString();
                c1FlexGridSipTekHes[c1FlexGridSipTekHes.Rows.Count - 1, "adi"] = dturunler.Rows[0]["adi"].ToString();
                c1FlexGridSipTekHes[c1FlexGridSipTekHes.Rows.Count - 1, "aciklama"] = dtsiptekdetay.Rows[i]["aciklama"].ToString();
                c1FlexGridSipTekHes[c1FlexGridSipTekHes.Rows.Count - 1, "otv"] = dtsiptekdetay.Rows[i]["otv"].ToString();
                c1FlexGridSipTekHes[c1FlexGridSipTekHes.Rows.Count - 1, "oiv"] = dtsiptekdetay.Rows[i]["oiv"].ToString();
                c1FlexGridSipTekHes[c1FlexGridSipTekHes.Rows.Count - 1, "kdv"] = dtsiptekdetay.Rows[i]["kdv"].ToString();
                // A stored `n` is shown as the localized `tevkifatyok` text, and any other value
                // is copied as it is.
                if (dtsiptekdetay.Rows[i]["tevkifat"].ToString() == "n") c1FlexGridSipTekHes[c1FlexGridSipTekHes.Rows.Count - 1, "tevkifat"] = Zalsatia.dil.Get("Standart", "tevkifatyok"); else c1FlexGridSipTekHes[c1FlexGridSipTekHes.Rows.Count - 1, "tevkifat"] = dtsiptekdetay.Rows[i]["tevkifat"].ToString();
                c1FlexGridSipTekHes[c1FlexGridSipTekHes.Rows.Count - 1, "iskonto"] = dtsiptekdetay.Rows[i]["iskonto"].ToString();
                c1FlexGridSipTekHes[c1FlexGridSipTekHes.Rows.Count - 1, "miktar"] = dtsiptekdetay.Rows[i]["miktar"].ToString();
                c1FlexGridSipTekHes[c1FlexGridSipTekHes.Rows.Count - 1, "olcu"] = dturunler.Rows[0]["olcu"].ToString();
                c1FlexGridSipTekHes[c1FlexGridSipTekHes.Rows.Count - 1, "pt"] = dtsiptekdetay.Rows[i]["pt"].ToString();
                c1FlexGridSipTekHes[c1FlexGridSipTekHes.Rows.Count - 1, "uretim"] = dturunler.Rows[0]["uretim"].ToString();
                c1FlexGridSipTekHes[c1FlexGridSipTekHes.Rows.Count - 1, "urunid"] = dtsiptekdetay.Rows[i]["urunid"].ToString();
                c1FlexGridSipTekHes[c1FlexGridSipTekHes.Rows.Count - 1, "depoid"] = dtsiptekdetay.Rows[i]["depoid"].ToString();
                // A NULL `kurpt` reads as an empty string through `DBNull.ToString`, and then
                // `kurfiyat`, `kurpt` and `kur` stay unset for this row.
                if (dtsiptekdetay.Rows[i]["kurpt"].ToString() != "")
                {
                    c1FlexGridSipTekHes[c1FlexGridSipTekHes.Rows.Count - 1, "kurfiyat"] = Convert.ToDecimal(dtsiptekdetay.Rows[i]["kurfiyat"]);
                    c1FlexGridSipTekHes[c1FlexGridSipTekHes.Rows.Count - 1, "kurpt"] = dtsiptekdetay.Rows[i]["kurpt"].ToString();
                    c1FlexGridSipTekHes[c1FlexGridSipTekHes.Rows.Count - 1, "kur"] = Convert.ToDecimal(dtsiptekdetay.Rows[i]["kur"]);
                }

                c1FlexGridSipTekHes[c1FlexGridSipTekHes.Rows.Count - 1, "sf"] = dtsiptekdetay.Rows[i]["sf"].ToString();

                // The grid's unit price comes from `birimfiyat1`.
                decimal birimfiyat = Convert.ToDecimal(dtsiptekdetay.Rows[i]["birimfiyat1"]);
                c1FlexGridSipTekHes[c1FlexGridSipTekHes.Rows.Count - 1, "birimfiyat"] = birimfiyat;
                // The quantity is read back from the grid cell's string and parsed with the
                // current culture. The product is then rounded to two places away from zero, so
                // 0.125 × 1 becomes 0.13 rather than the banker's 0.12.
                c1FlexGridSipTekHes[c1FlexGridSipTekHes.Rows.Count - 1, "toplamfiyat"] = Math.Round(birimfiyat * Convert.ToDecimal(c1FlexGridSipTekHes[c1FlexGridSipTekHes.Rows.Count - 1, "miktar"].ToString()), 2, MidpointRounding.AwayFromZero);
                c1FlexGridSipTekHes[c1FlexGridSipTekHes.Rows.Count - 1, "hambirimfiyat"] = Convert.ToDecimal(dtsiptekdetay.Rows[i]["hambirimfiyat"]);
                // `hesapyontem` 1 sets `kd` to `h` and 2 sets it to `d`. Any other value leaves
                // `kd` empty.
                c1FlexGridSipTekHes[c1FlexGridSipTekHes.Rows.Count - 1, "hesapyontem"] = Convert.ToByte(dtsiptekdetay.Rows[i]["hesapyontem"]);
                if (Convert.ToByte(dtsiptekdetay.Rows[i]["hesapyontem"]) == 1) c1FlexGridSipTekHes[c1FlexGridSipTekHes.Rows.Count - 1, "kd"] = "h";
                if (Convert.ToByte(dtsiptekdetay.Rows[i]["hesapyontem"]) == 2) c1FlexGridSipTekHes[c1FlexGridSipTekHes.Rows.Count - 1, "kd"] = "d";
            }

            // fatura altı iskonto varsa uygula
            if (dtsiptek.Rows[0]["faiskonto"].ToString() != "")
            {
                // A NULL discount reads as empty, and then the field keeps whatever value it held
                // before this call.
                faturaaltiskontoTutarSipTekHes = Convert.ToDecimal(dtsiptek.Rows[0]["faiskonto"]);
            }

            // This call comes after every row and the invoice-level discount are in place.
            listehesaplaSipTekHes();

            // These disposals run only when every product was found.
            dtsiptek.Dispose();
            dtsiptekdetay.Dispose();
            dtcariler.Dispose();
            dasiptek.Dispose();
            dasiptekdetay.Dispose();
            dacariler.Dispose();

            // The wait cursor set at the start is restored here.
            Cursor.Current = Cursors.Default;
        }
    }
}
