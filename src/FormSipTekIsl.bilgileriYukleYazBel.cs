/*
 * Loads one saved record by id from the company's LocalDB data file and turns it into printable
 * rows in c1FlexGridYaz plus a set of footer fields on the form. It rebuilds the grid's 29 columns
 * and header captions, then reads the header row from siptek, its detail lines from siptekdetay
 * and the linked account from cariler. For each detail line it looks up the product in urunler and
 * appends one grid row. It then fills the footer fields (invoice-bottom discount, rounding, total,
 * currencies, balances) and calls listehesaplaYaz only after the grid and all these fields are
 * set.
 */
using C1.Win.C1FlexGrid;
using Hugin.POS.CompactPrinter.FP300;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormSipTekIsl : Form
    {
        /// <summary>
        /// yazdirilacakId is the siptek id; it is concatenated straight into every query that needs
        /// it.
        /// </summary>
        private void bilgileriYukleYazBel(int yazdirilacakId)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Keeping one row leaves only the header row. Setting the column count to 0 before 29
            // drops earlier column settings such as names, formats and data types, so a reload
            // starts from a clean layout.
            c1FlexGridYaz.Rows.Count = 1;
            c1FlexGridYaz.Cols.Count = 0;
            c1FlexGridYaz.Cols.Count = 29;
            // Later code reads and writes cells by these names, so a column must be renamed
            // everywhere it is used. The index order here is the display order.
            c1FlexGridYaz.Cols[0].Name = "depo";
            c1FlexGridYaz.Cols[1].Name = "kodno";
            c1FlexGridYaz.Cols[2].Name = "barkodno";
            c1FlexGridYaz.Cols[3].Name = "adi";
            c1FlexGridYaz.Cols[4].Name = "aciklama";
            c1FlexGridYaz.Cols[5].Name = "otv";
            c1FlexGridYaz.Cols[6].Name = "oiv";
            c1FlexGridYaz.Cols[7].Name = "kdv";
            c1FlexGridYaz.Cols[8].Name = "tevkifat";
            c1FlexGridYaz.Cols[9].Name = "birimfiyat";
            c1FlexGridYaz.Cols[10].Name = "iskonto";
            c1FlexGridYaz.Cols[11].Name = "miktar";
            c1FlexGridYaz.Cols[12].Name = "olcu";
            c1FlexGridYaz.Cols[13].Name = "toplamfiyat";
            c1FlexGridYaz.Cols[14].Name = "pt";
            c1FlexGridYaz.Cols[15].Name = "uretim";
            c1FlexGridYaz.Cols[16].Name = "urunid";
            c1FlexGridYaz.Cols[17].Name = "depoid";
            c1FlexGridYaz.Cols[18].Name = "hambirimfiyat";
            c1FlexGridYaz.Cols[19].Name = "kd";
            c1FlexGridYaz.Cols[20].Name = "hesapyontem";
            c1FlexGridYaz.Cols[21].Name = "iskontotutar";
            c1FlexGridYaz.Cols[22].Name = "altiskontotutar";
            c1FlexGridYaz.Cols[23].Name = "aratoplam";
            c1FlexGridYaz.Cols[24].Name = "otvtutar";
            c1FlexGridYaz.Cols[25].Name = "oivtutar";
            c1FlexGridYaz.Cols[26].Name = "kdvtutar";
            c1FlexGridYaz.Cols[27].Name = "tevkifattutar";
            c1FlexGridYaz.Cols[28].Name = "geneltoplam";

            // Row 0 is the caption row. The first fifteen columns get localized captions; the
            // internal columns from uretim onward simply show their own names.
            c1FlexGridYaz[0, "depo"] = Zalsatia.dil.Get("Standart", "Alsatgr1_depo");
            c1FlexGridYaz[0, "kodno"] = Zalsatia.dil.Get("Standart", "Alsatgr1_kodno");
            c1FlexGridYaz[0, "barkodno"] = Zalsatia.dil.Get("Standart", "Alsatgr1_barkodno");
            c1FlexGridYaz[0, "adi"] = Zalsatia.dil.Get("Standart", "Alsatgr1_adi");
            c1FlexGridYaz[0, "aciklama"] = Zalsatia.dil.Get("Standart", "Alsatgr1_aciklama");
            c1FlexGridYaz[0, "otv"] = Zalsatia.dil.Get("Standart", "Alsatgr1_otv");
            c1FlexGridYaz[0, "oiv"] = Zalsatia.dil.Get("Standart", "Alsatgr1_oiv");
            c1FlexGridYaz[0, "kdv"] = Zalsatia.dil.Get("Standart", "Alsatgr1_kdv");
            c1FlexGridYaz[0, "tevkifat"] = Zalsatia.dil.Get("Standart", "Alsatgr1_tevkifat");
            c1FlexGridYaz[0, "birimfiyat"] = Zalsatia.dil.Get("Standart", "Alsatgr1_birimfiyat");
            c1FlexGridYaz[0, "iskonto"] = Zalsatia.dil.Get("Standart", "Alsatgr1_iskonto");
            c1FlexGridYaz[0, "miktar"] = Zalsatia.dil.Get("Standart", "Alsatgr1_miktar");
            c1FlexGridYaz[0, "olcu"] = Zalsatia.dil.Get("Standart", "Alsatgr1_olcu");
            c1FlexGridYaz[0, "toplamfiyat"] = Zalsatia.dil.Get("Standart", "Alsatgr1_toplamfiyat");
            c1FlexGridYaz[0, "pt"] = Zalsatia.dil.Get("Standart", "Alsatgr1_pt");
            c1FlexGridYaz[0, "uretim"] = "uretim";
            c1FlexGridYaz[0, "urunid"] = "urunid";
            c1FlexGridYaz[0, "depoid"] = "depoid";
            c1FlexGridYaz[0, "hambirimfiyat"] = "hambirimfiyat";
            c1FlexGridYaz[0, "kd"] = "kd";
            c1FlexGridYaz[0, "hesapyontem"] = "hesapyontem";
            c1FlexGridYaz[0, "iskontotutar"] = "iskontotutar";
            c1FlexGridYaz[0, "altiskontotutar"] = "altiskontotutar";
            c1FlexGridYaz[0, "aratoplam"] = "aratoplam";
            c1FlexGridYaz[0, "otvtutar"] = "otvtutar";
            c1FlexGridYaz[0, "oivtutar"] = "oivtutar";
            c1FlexGridYaz[0, "kdvtutar"] = "kdvtutar";
            c1FlexGridYaz[0, "tevkifattutar"] = "tevkifattutar";
            c1FlexGridYaz[0, "geneltoplam"] = "geneltoplam";

            c1FlexGridYaz.Cols["depo"].DataType = typeof(System.String);
            c1FlexGridYaz.Cols["kodno"].DataType = typeof(System.String);
            c1FlexGridYaz.Cols["barkodno"].DataType = typeof(System.String);
            c1FlexGridYaz.Cols["adi"].DataType = typeof(System.String);
            c1FlexGridYaz.Cols["olcu"].DataType = typeof(System.String);
            // Unit price uses the configured number of currency decimals, while the line total is
            // always shown with two, matching its rounding below.
            c1FlexGridYaz.Cols["birimfiyat"].Format = "N" + Ayar.paraOndalikBasamak;
            c1FlexGridYaz.Cols["toplamfiyat"].Format = "N2";

            // Attaches the company file from the data folder under the program's startup path to
            // the named LocalDB instance, using Windows authentication.
            SqlConnection sqlConnection5 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            sqlConnection5.Open();

            DataTable dtAnaIslem = new DataTable();
            // Every later read of this table uses Rows[0], so an id with no siptek row throws at
            // the first such access.
            SqlDataAdapter sqlDataAdaptereAnaIslem = new SqlDataAdapter("select tur,tarih,yerid,aciklama,aciklama2,gectarih,kur,tutar,pt,faiskonto,yuvarlama,kur1,kur2,kur3 from siptek where id=" + yazdirilacakId, sqlConnection5);
            sqlDataAdaptereAnaIslem.Fill(dtAnaIslem);

            DataTable dtIslem = new DataTable();
            // Ordering by id keeps the lines in the order they were saved.
            SqlDataAdapter sqlDataAdapterIslem = new SqlDataAdapter("select urunid,depoid,miktar,iskonto,otv,oiv,kdv,tevkifat,aciklama,birimfiyat1,birimfiyat2,pt,hesapyontem,hambirimfiyat from siptekdetay where anaislemid=" + yazdirilacakId + " order by id", sqlConnection5);
            sqlDataAdapterIslem.Fill(dtIslem);

            DataTable dtCariler = new DataTable();
            // The account is found through the header's yerid; its balance and currency drive the
            // previous-balance figure below.
            SqlDataAdapter sqlDataAdapterCariler = new SqlDataAdapter("select kodno,adi,sfg,bakiye,pt from cariler where id=" + Convert.ToInt32(dtAnaIslem.Rows[0]["yerid"].ToString()), sqlConnection5);
            sqlDataAdapterCariler.Fill(dtCariler);

            for (int i = 0; i < dtIslem.Rows.Count; i++)
            {
                DataTable tabloBilgi = new DataTable();
                // Runs one product query per detail line on the same open connection.
                SqlDataAdapter sqlDataAdapterBilgi = new SqlDataAdapter("select kodno,barkodno,adi,olcu,kdv,uretim,id from urunler where id = " + Convert.ToInt32(dtIslem.Rows[i]["urunid"]), sqlConnection5);
                sqlDataAdapterBilgi.Fill(tabloBilgi);
                // A line whose product no longer exists shows a warning and ends the method. Rows
                // already added stay in the grid, and the footer fields and listehesaplaYaz are
                // left untouched.
                if (tabloBilgi.Rows.Count == 0)
                {
                    tabloBilgi.Dispose();
                    sqlDataAdapterBilgi.Dispose();
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                string depo = Zalsatia.depoAdiGetir(Convert.ToInt32(dtIslem.Rows[i]["depoid"]));
                // After Rows.Add the new row is the last one, so Rows.Count - 1 addresses it in
                // every assignment of this pass.
                c1FlexGridYaz.Rows.Add();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "depo"] = depo;
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "kodno"] = tabloBilgi.Rows[0]["kodno"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "barkodno"] = tabloBilgi.Rows[0]["barkodno"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "adi"] = tabloBilgi.Rows[0]["adi"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "aciklama"] = dtIslem.Rows[i]["aciklama"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "otv"] = dtIslem.Rows[i]["otv"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "oiv"] = dtIslem.Rows[i]["oiv"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "kdv"] = dtIslem.Rows[i]["kdv"].ToString();
                // A stored "n" means no withholding and is shown as localized text; any other
                // value is copied as it is.
                if (dtIslem.Rows[i]["tevkifat"].ToString() == "n") c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "tevkifat"] = Zalsatia.dil.Get("Standart", "tevkifatyok");
                else c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "tevkifat"] = dtIslem.Rows[i]["tevkifat"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "iskonto"] = dtIslem.Rows[i]["iskonto"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "miktar"] = dtIslem.Rows[i]["miktar"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "olcu"] = tabloBilgi.Rows[0]["olcu"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "pt"] = dtIslem.Rows[i]["pt"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "uretim"] = tabloBilgi.Rows[0]["uretim"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "urunid"] = dtIslem.Rows[i]["urunid"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "depoid"] = dtIslem.Rows[i]["depoid"].ToString();
                // The grid's unit price comes from birimfiyat1.
                decimal birimfiyat = Convert.ToDecimal(dtIslem.Rows[i]["birimfiyat1"]);
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "birimfiyat"] = birimfiyat;
                // Quantity is read back from the grid as text and parsed with the current culture.
                // Rounding is away from zero, so 2.125 × 1 gives 2.13 rather than 2.12.
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "toplamfiyat"] = Math.Round(birimfiyat * Convert.ToDecimal(c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "miktar"].ToString()), 2, MidpointRounding.AwayFromZero);
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "hambirimfiyat"] = Convert.ToDecimal(dtIslem.Rows[i]["hambirimfiyat"]);
                // hesapyontem 1 sets kd to "h" and 2 sets it to "d"; any other value leaves kd
                // empty for that row.
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "hesapyontem"] = Convert.ToByte(dtIslem.Rows[i]["hesapyontem"]);
                if (Convert.ToByte(dtIslem.Rows[i]["hesapyontem"]) == 1) c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "kd"] = "h";
                if (Convert.ToByte(dtIslem.Rows[i]["hesapyontem"]) == 2) c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "kd"] = "d";
            }

            //Fatura alti iskonto
            faturaaltiskontoTutarYaz = 0;
            // A null faiskonto turns into an empty string through ToString, so the discount then
            // stays 0 instead of failing the conversion.
            if (dtAnaIslem.Rows[0]["faiskonto"].ToString() != "")
            {
                faturaaltiskontoTutarYaz = Convert.ToDecimal(dtAnaIslem.Rows[0]["faiskonto"]);
            }

            yuvarlamaTutarYaz = 0;
            yuvarlamaTutarYaz = Zalsatia.decimalZorla(dtAnaIslem.Rows[0]["yuvarlama"]);

            // The stored header total is taken as the grand total after rounding; it is not
            // recomputed from the lines here.
            yuvarlamasonrasigeneltoplam_altYaz = Convert.ToDecimal(dtAnaIslem.Rows[0]["tutar"]);

            islemptYaz = dtAnaIslem.Rows[0]["pt"].ToString();
            // sonBakiye_altYaz is the account's current balance, which already includes this
            // record.
            sonBakiye_altYaz = Convert.ToDecimal(dtCariler.Rows[0]["bakiye"]);
            bakiyept_altYaz = dtCariler.Rows[0]["pt"].ToString();

            // The record's total must be in the account's currency before it can be set against
            // the balance.
            decimal cariden_dusulecek_onceki_devir = Convert.ToDecimal(dtAnaIslem.Rows[0]["tutar"]);
            if (islemptYaz != bakiyept_altYaz)
            {
                // kurDegeriAl receives the two currency codes joined, record first, and sets
                // kurIsareti and kurDegeri. The sign decides whether to multiply or divide. For
                // example, a total of 100 with rate 30 and "*" gives 3000.00.
                Zalsatia.kurDegeriAl(islemptYaz + bakiyept_altYaz);
                if (Zalsatia.kurIsareti == "*") cariden_dusulecek_onceki_devir = Math.Round(cariden_dusulecek_onceki_devir * Zalsatia.kurDegeri, 2, MidpointRounding.AwayFromZero);
                if (Zalsatia.kurIsareti == "/") cariden_dusulecek_onceki_devir = Math.Round(cariden_dusulecek_onceki_devir / Zalsatia.kurDegeri, 2, MidpointRounding.AwayFromZero);
            }

            // Removes this record's effect to get the balance before it. For tur "s", a balance of
            // 500 and a converted total of 200 give 700; for "t" they give 300. Any other tur
            // keeps the value already held in oncekiBakiye_altYaz.
            if (dtAnaIslem.Rows[0]["tur"].ToString() == "s") oncekiBakiye_altYaz = sonBakiye_altYaz + cariden_dusulecek_onceki_devir;
            if (dtAnaIslem.Rows[0]["tur"].ToString() == "t") oncekiBakiye_altYaz = sonBakiye_altYaz - cariden_dusulecek_onceki_devir;
            kur1_altYaz = dtAnaIslem.Rows[0]["kur1"].ToString();
            kur2_altYaz = dtAnaIslem.Rows[0]["kur2"].ToString();
            kur3_altYaz = dtAnaIslem.Rows[0]["kur3"].ToString();

            // This call must come after the grid rows and every footer field above are filled,
            // since the form state it runs on is only complete at this point.
            listehesaplaYaz();

            // Releases the tables and adapters and closes the connection; the per-line product
            // tables are not disposed here.
            dtAnaIslem.Dispose();
            dtIslem.Dispose();
            dtCariler.Dispose();
            sqlDataAdaptereAnaIslem.Dispose();
            sqlDataAdapterIslem.Dispose();
            sqlDataAdapterCariler.Dispose();
            sqlConnection5.Close();

            // Restores the normal cursor only on this path, not on the early return for a missing
            // product.
            Cursor.Current = Cursors.Default;
        }
    }
}
