/*
 * Rebuilds the c1FlexGridSipTekHes grid from one stored siptek record and its siptekdetay lines,
 * reading through the caller's connection and transaction. The header row is kept and 33 named
 * columns are recreated. Then one grid row is added for each detail line, in detail id order,
 * combining product fields from urunler with a depot name from Zalsatia.depoAdiGetir. The stored
 * faiskonto value, when present, is copied into faturaaltiskontoTutarSipTekHes before
 * listehesaplaSipTekHes runs, so the recalculation uses it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;


namespace WeldaFen
{
    public partial class FormAlisYap
    {
        /// <summary>
        /// The caller passes an open connection together with its pending transaction. Each adapter
        /// command is enlisted in that transaction because SqlClient rejects commands on a
        /// connection with an active local transaction unless they carry it. A siptek row with id
        /// hesaplanacakId must exist, since Rows[0] is read without a check.
        /// </summary>
        void bilgileriYukleSipTekHes(int hesaplanacakId, SqlConnection baglanti, SqlTransaction transaction)
        {
            // Set back to the default cursor once all loading and recalculation finish.
            Cursor.Current = Cursors.WaitCursor;

            // Rows.Count of 1 keeps only the fixed header row. Dropping to zero columns before
            // setting 33 makes every column new, so no name, type or format from an earlier load
            // carries over.
            c1FlexGridSipTekHes.Rows.Count = 1; c1FlexGridSipTekHes.Cols.Count = 0;  c1FlexGridSipTekHes.Cols.Count = 33;

            // All cell writes below address columns by these names, so renaming a column here
            // means renaming it in each assignment too.
            c1FlexGridSipTekHes.Cols[0].Name = "depo"; c1FlexGridSipTekHes.Cols[1].Name = "kodno"; c1FlexGridSipTekHes.Cols[2].Name = "barkodno";
            c1FlexGridSipTekHes.Cols[3].Name = "adi"; c1FlexGridSipTekHes.Cols[4].Name = "aciklama"; c1FlexGridSipTekHes.Cols[5].Name = "otv"; c1FlexGridSipTekHes.Cols[6].Name = "oiv";
            c1FlexGridSipTekHes.Cols[7].Name = "kdv"; c1FlexGridSipTekHes.Cols[8].Name = "tevkifat";c1FlexGridSipTekHes.Cols[9].Name = "birimfiyat"; 
            c1FlexGridSipTekHes.Cols[10].Name = "iskonto"; c1FlexGridSipTekHes.Cols[11].Name = "miktar"; c1FlexGridSipTekHes.Cols[12].Name = "olcu";
            c1FlexGridSipTekHes.Cols[13].Name = "toplamfiyat"; 
            c1FlexGridSipTekHes.Cols[14].Name = "pt";c1FlexGridSipTekHes.Cols[15].Name = "uretim";c1FlexGridSipTekHes.Cols[16].Name = "urunid";
            c1FlexGridSipTekHes.Cols[17].Name = "depoid";
            c1FlexGridSipTekHes.Cols[18].Name = "hambirimfiyat"; c1FlexGridSipTekHes.Cols[19].Name = "kd"; c1FlexGridSipTekHes.Cols[20].Name = "hesapyontem";
            c1FlexGridSipTekHes.Cols[21].Name = "iskontotutar"; c1FlexGridSipTekHes.Cols[22].Name = "altiskontotutar"; c1FlexGridSipTekHes.Cols[23].Name = "aratoplam"; 
            c1FlexGridSipTekHes.Cols[24].Name = "otvtutar"; c1FlexGridSipTekHes.Cols[25].Name = "oivtutar";
            c1FlexGridSipTekHes.Cols[26].Name = "kdvtutar"; c1FlexGridSipTekHes.Cols[27].Name = "tevkifattutar"; c1FlexGridSipTekHes.Cols[28].Name = "geneltoplam";
            c1FlexGridSipTekHes.Cols[29].Name = "kurfiyat"; c1FlexGridSipTekHes.Cols[30].Name = "kurpt";c1FlexGridSipTekHes.Cols[31].Name = "kur";c1FlexGridSipTekHes.Cols[32].Name = "sf";
            // Only these text columns get an explicit type; the others hold whatever value is
            // assigned to them.
            c1FlexGridSipTekHes.Cols["depo"].DataType = typeof(string); c1FlexGridSipTekHes.Cols["kodno"].DataType = typeof(string); c1FlexGridSipTekHes.Cols["barkodno"].DataType = typeof(string);
            c1FlexGridSipTekHes.Cols["adi"].DataType = typeof(string);c1FlexGridSipTekHes.Cols["olcu"].DataType = typeof(string);
            // Unit prices show the configured number of money decimals, while the row total always
            // shows two, which matches the two-place rounding applied to it below.
            c1FlexGridSipTekHes.Cols["birimfiyat"].Format = "N" + Ayar.paraOndalikBasamak;
            c1FlexGridSipTekHes.Cols["toplamfiyat"].Format = "N2";

            DataTable siptekDataTable = new DataTable();
            // yerid drives the party lookup and faiskonto supplies the invoice-level discount
            // restored at the end.
            SqlDataAdapter siptekda = new SqlDataAdapter("select tarih,yerid,aciklama,aciklama2,gectarih,kur,tutar,pt,faiskonto,yuvarlama from siptek where id=" + hesaplanacakId + "", baglanti);
            siptekda.SelectCommand.Transaction = transaction;
            siptekda.Fill(siptekDataTable);

            DataTable siptekdetayDataTable = new DataTable();
            // Ordering by id makes grid rows appear in the order the lines were stored.
            SqlDataAdapter siptekdetayda = new SqlDataAdapter("select urunid,depoid,miktar,iskonto,otv,oiv,kdv,tevkifat,aciklama,birimfiyat1,birimfiyat2,pt,hesapyontem,hambirimfiyat,kurfiyat,kurpt,kur,sf from siptekdetay where anaislemid=" + hesaplanacakId + "" + " order by id", baglanti);
            siptekdetayda.SelectCommand.Transaction = transaction;
            siptekdetayda.Fill(siptekdetayDataTable);
            DataTable cariDataTable = new DataTable();
            // The party row is looked up by the header's yerid; converting yerid throws if that
            // value is empty.
            SqlDataAdapter cariDA = new SqlDataAdapter("select kodno,adi,sfg from cariler where id=" + Convert.ToInt32(siptekDataTable.Rows[0]["yerid"].ToString()) + "", baglanti);
            cariDA.SelectCommand.Transaction = transaction;
            cariDA.Fill(cariDataTable);

            for (int k = 0; k < siptekdetayDataTable.Rows.Count; k++)
            {
                DataTable urunlerDataTable = new DataTable();
                // One query runs per detail line, fetching the product that line refers to.
                SqlDataAdapter urunlerda = new SqlDataAdapter("select kodno,barkodno,adi,olcu,kdv,uretim,id from urunler where id = " + Convert.ToInt32(siptekdetayDataTable.Rows[k]["urunid"]), baglanti);
                urunlerda.SelectCommand.Transaction = transaction;
                urunlerda.Fill(urunlerDataTable);

                // A missing product stops the load: a message is shown, textBoxkb gets focus, and
                // the method returns. Rows already added stay in the grid, and the discount
                // restore and recalculation are skipped.
                if (urunlerDataTable.Rows.Count == 0)
                {
                    urunlerDataTable.Dispose();
                    urunlerda.Dispose();
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    textBoxkb.Focus();
                    return;
                }
                string depoadi = Zalsatia.depoAdiGetir(Convert.ToInt32(siptekdetayDataTable.Rows[k]["depoid"]));
                // After Rows.Add, Rows.Count - 1 is always the index of the row just added, so
                // every write below targets it.
                c1FlexGridSipTekHes.Rows.Add();
                c1FlexGridSipTekHes[c1FlexGridSipTekHes.Rows.Count - 1, "depo"] = depoadi;
                c1FlexGridSipTekHes[c1FlexGridSipTekHes.Rows.Count - 1, "kodno"] = urunlerDataTable.Rows[0]["kodno"].ToString();
                c1FlexGridSipTekHes[c1FlexGridSipTekHes.Rows.Count - 1, "barkodno"] = urunlerDataTable.Rows[0]["barkodno"].ToString();
                c1FlexGridSipTekHes[c1FlexGridSipTekHes.Rows.Count - 1, "adi"] = urunlerDataTable.Rows[0]["adi"].ToString();
                c1FlexGridSipTekHes[c1FlexGridSipTekHes.Rows.Count - 1, "aciklama"] = siptekdetayDataTable.Rows[k]["aciklama"].ToString();
                c1FlexGridSipTekHes[c1FlexGridSipTekHes.Rows.Count - 1, "otv"] = siptekdetayDataTable.Rows[k]["otv"].ToString();
                c1FlexGridSipTekHes[c1FlexGridSipTekHes.Rows.Count - 1, "oiv"] = siptekdetayDataTable.Rows[k]["oiv"].ToString();
                c1FlexGridSipTekHes[c1FlexGridSipTekHes.Rows.Count - 1, "kdv"] = siptekdetayDataTable.Rows[k]["kdv"].ToString();
                
                // A stored "n" is shown as localized no-withholding text; any other value is shown
                // as stored.
                if (siptekdetayDataTable.Rows[k]["tevkifat"].ToString() == "n") 
                    c1FlexGridSipTekHes[c1FlexGridSipTekHes.Rows.Count - 1, "tevkifat"] = Zalsatia.dil.Get("Standart", "tevkifatyok"); 
                else 
                    c1FlexGridSipTekHes[c1FlexGridSipTekHes.Rows.Count - 1, "tevkifat"] = siptekdetayDataTable.Rows[k]["tevkifat"].ToString();
                
                c1FlexGridSipTekHes[c1FlexGridSipTekHes.Rows.Count - 1, "iskonto"] = siptekdetayDataTable.Rows[k]["iskonto"].ToString();
                c1FlexGridSipTekHes[c1FlexGridSipTekHes.Rows.Count - 1, "miktar"] = siptekdetayDataTable.Rows[k]["miktar"].ToString();
                c1FlexGridSipTekHes[c1FlexGridSipTekHes.Rows.Count - 1, "olcu"] = urunlerDataTable.Rows[0]["olcu"].ToString();
                c1FlexGridSipTekHes[c1FlexGridSipTekHes.Rows.Count - 1, "pt"] = siptekdetayDataTable.Rows[k]["pt"].ToString();
                c1FlexGridSipTekHes[c1FlexGridSipTekHes.Rows.Count - 1, "uretim"] = urunlerDataTable.Rows[0]["uretim"].ToString();
                c1FlexGridSipTekHes[c1FlexGridSipTekHes.Rows.Count - 1, "urunid"] = siptekdetayDataTable.Rows[k]["urunid"].ToString();
                c1FlexGridSipTekHes[c1FlexGridSipTekHes.Rows.Count - 1, "depoid"] = siptekdetayDataTable.Rows[k]["depoid"].ToString();
                // Currency fields are filled only when kurpt has a value; otherwise kurfiyat,
                // kurpt and kur stay empty for that row.
                if (siptekdetayDataTable.Rows[k]["kurpt"].ToString() != "")
                {
                    c1FlexGridSipTekHes[c1FlexGridSipTekHes.Rows.Count - 1, "kurfiyat"] = Convert.ToDecimal(siptekdetayDataTable.Rows[k]["kurfiyat"]);
                    c1FlexGridSipTekHes[c1FlexGridSipTekHes.Rows.Count - 1, "kurpt"] = siptekdetayDataTable.Rows[k]["kurpt"].ToString();
                    c1FlexGridSipTekHes[c1FlexGridSipTekHes.Rows.Count - 1, "kur"] = Convert.ToDecimal(siptekdetayDataTable.Rows[k]["kur"]);
                }
                c1FlexGridSipTekHes[c1FlexGridSipTekHes.Rows.Count - 1, "sf"] = siptekdetayDataTable.Rows[k]["sf"].ToString();
                // birimfiyat1 is used as the displayed unit price.
                decimal birimfiyatSip = Convert.ToDecimal(siptekdetayDataTable.Rows[k]["birimfiyat1"]);
                c1FlexGridSipTekHes[c1FlexGridSipTekHes.Rows.Count - 1, "birimfiyat"] = birimfiyatSip;
                // The total is the unit price times the quantity, read back from the miktar cell
                // text, rounded to two places with halves away from zero. For example, 12.345 × 3
                // = 37.035, which rounds to 37.04.
                c1FlexGridSipTekHes[c1FlexGridSipTekHes.Rows.Count - 1, "toplamfiyat"] = Math.Round(birimfiyatSip * Convert.ToDecimal(c1FlexGridSipTekHes[c1FlexGridSipTekHes.Rows.Count - 1, "miktar"].ToString()), 2, MidpointRounding.AwayFromZero);
                c1FlexGridSipTekHes[c1FlexGridSipTekHes.Rows.Count - 1, "hambirimfiyat"] = Convert.ToDecimal(siptekdetayDataTable.Rows[k]["hambirimfiyat"]);
                // hesapyontem 1 marks kd as "h" and 2 marks it "d"; any other value leaves kd
                // empty.
                c1FlexGridSipTekHes[c1FlexGridSipTekHes.Rows.Count - 1, "hesapyontem"] = Convert.ToByte(siptekdetayDataTable.Rows[k]["hesapyontem"]);
                if (Convert.ToByte(siptekdetayDataTable.Rows[k]["hesapyontem"]) == 1)
                    c1FlexGridSipTekHes[c1FlexGridSipTekHes.Rows.Count - 1, "kd"] = "h";
                if (Convert.ToByte(siptekdetayDataTable.Rows[k]["hesapyontem"]) == 2)
                    c1FlexGridSipTekHes[c1FlexGridSipTekHes.Rows.Count - 1, "kd"] = "d";
            }
            // An empty faiskonto, which is also what DBNull gives as text, leaves
            // faturaaltiskontoTutarSipTekHes unchanged, so a value set before this call is kept.
            if (siptekDataTable.Rows[0]["faiskonto"].ToString() != "")
            {
                faturaaltiskontoTutarSipTekHes = Convert.ToDecimal(siptekDataTable.Rows[0]["faiskonto"]);
            }
            // Recomputes from the rows just loaded and from the discount value set above.
            listehesaplaSipTekHes();

            // Releases the tables and adapters used for the load.
            siptekDataTable.Dispose();
            siptekdetayDataTable.Dispose(); 
            cariDataTable.Dispose();
            siptekda.Dispose();
            siptekdetayda.Dispose();
            cariDA.Dispose();
            Cursor.Current = Cursors.Default;
        }
    }
}
