/*
 * Loads one stored transaction, chosen by its id, into the print grid c1FlexGridYaz and sets the
 * form-level summary fields that go with it. The grid is first rebuilt with 29 named columns. Then
 * the header row is read from hareket, the detail lines from hareketdetay and the linked account
 * from cariler, all over one LocalDB connection. One grid row is added per detail line, with
 * product fields looked up in urunler. The totals, balance and rate fields are filled last, and
 * listehesaplaYaz is called only after the grid and these fields are set.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Threading;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class FormSatisYap : Form
    {
        /// <summary>
        /// Assumes a hareket row with this id exists and that its yerid matches a cariler row,
        /// since both tables are read through Rows[0] without a count check. If any detail line's
        /// product is missing from urunler, a message is shown and the method returns before the
        /// summary fields are set and before listehesaplaYaz runs.
        /// </summary>
        private void bilgileriYukleYazBel(int yazdirilacakId)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Rows.Count = 1 keeps only header row 0 and drops lines from an earlier load. Setting
            // Cols.Count to 0 and then to 29 rebuilds the columns, so each one gets its name, type
            // and format fresh here.
            c1FlexGridYaz.Rows.Count = 1;
            c1FlexGridYaz.Cols.Count = 0;
            c1FlexGridYaz.Cols.Count = 29;
            // Cells below are addressed by these names, so a name must match everywhere it is
            // used. The index order here is the order the columns appear in.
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

            // The first 15 columns get captions from the Zalsatia.dil language table. The
            // remaining columns, from uretim on, use their own names as captions.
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

            c1FlexGridYaz.Cols["depo"].DataType = typeof(string);
            c1FlexGridYaz.Cols["kodno"].DataType = typeof(string);
            c1FlexGridYaz.Cols["barkodno"].DataType = typeof(string);
            c1FlexGridYaz.Cols["adi"].DataType = typeof(string);
            c1FlexGridYaz.Cols["olcu"].DataType = typeof(string);
            // The unit price shows as many decimals as Ayar.paraOndalikBasamak, so 4 gives "N4".
            // The line total is fixed at N2, which matches the 2-place rounding applied to it in
            // the loop.
            c1FlexGridYaz.Cols["birimfiyat"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            c1FlexGridYaz.Cols["toplamfiyat"].Format = "N2";
            // Attaches the company database file from the data folder under the application's
            // start path to the LocalDB instance named by Zalsatia.instanceName.
            SqlConnection baglan = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");

            baglan.Open();
            DataTable dtislemler = new DataTable();
            // The header row supplies yerid, faiskonto, yuvarlama, tutar, pt, islem and kur1 to
            // kur3, all read after the loop.
            System.Data.SqlClient.SqlDataAdapter dayazislemler = new SqlDataAdapter("select islem,tarih,yerid,belge,irsaliyeno,faturano,aciklama,aciklama2,kur,tutar,pt,faiskonto,yuvarlama,kur1,kur2,kur3 from hareket where id=" + yazdirilacakId, baglan);
            dayazislemler.Fill(dtislemler);

            DataTable dtislemdetay = new DataTable();
            // Only lines with islem 2 or 3 whose anaislemid points at this header are taken.
            // Ordering by id keeps the grid rows in the order the lines were stored.
            SqlDataAdapter dayazislemdetay = new SqlDataAdapter("select urunid,depoid,miktar,iskonto,otv,oiv,kdv,tevkifat,aciklama,birimfiyat1,birimfiyat2,pt,hesapyontem,hambirimfiyat from hareketdetay where (islem = 2 or islem = 3) and anaislemid=" + yazdirilacakId + " order by id", baglan);
            dayazislemdetay.Fill(dtislemdetay);

            DataTable dtcariler = new DataTable();
            // yerid goes through ToString before Convert.ToInt32, so a null yerid becomes an empty
            // string and the conversion throws.
            SqlDataAdapter dayazcariler = new SqlDataAdapter("select kodno,adi,sfg,bakiye,pt from cariler where id=" + Convert.ToInt32(dtislemler.Rows[0]["yerid"].ToString()), baglan);
            dayazcariler.Fill(dtcariler);

            // Each detail line costs one extra query against urunler for its product's code,
            // barcode, name, unit and uretim value.
            for (int x = 0; x < dtislemdetay.Rows.Count; x++)
            {
                DataTable dturunler = new DataTable();
                SqlDataAdapter daurunler = new SqlDataAdapter("select kodno,barkodno,adi,olcu,kdv,uretim,id from urunler where id = " + Convert.ToInt32(dtislemdetay.Rows[x]["urunid"]), baglan);
                daurunler.Fill(dturunler);
                // A product deleted after the sale stops the whole load rather than printing a
                // partial list.
                if (dturunler.Rows.Count == 0)
                {
                    dturunler.Dispose();
                    daurunler.Dispose();
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // Zalsatia.depoAdiGetir turns the line's depot id into the name shown in the depo
                // column.
                string depoadi = Zalsatia.depoAdiGetir(Convert.ToInt32(dtislemdetay.Rows[x]["depoid"]));
                // The row just added is always the last one, so Rows.Count - 1 addresses it in
                // every assignment that follows.
                c1FlexGridYaz.Rows.Add();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "depo"] = depoadi;
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "kodno"] = dturunler.Rows[0]["kodno"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "barkodno"] = dturunler.Rows[0]["barkodno"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "adi"] = dturunler.Rows[0]["adi"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "aciklama"] = dtislemdetay.Rows[x]["aciklama"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "otv"] = dtislemdetay.Rows[x]["otv"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "oiv"] = dtislemdetay.Rows[x]["oiv"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "kdv"] = dtislemdetay.Rows[x]["kdv"].ToString();
                // A stored tevkifat of "n" is shown as the localized tevkifatyok text. Any other
                // value is shown as stored.
                if (dtislemdetay.Rows[x]["tevkifat"].ToString() == "n") c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "tevkifat"] = Zalsatia.dil.Get("Standart", "tevkifatyok");
                else c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "tevkifat"] = dtislemdetay.Rows[x]["tevkifat"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "iskonto"] = dtislemdetay.Rows[x]["iskonto"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "miktar"] = dtislemdetay.Rows[x]["miktar"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "olcu"] = dturunler.Rows[0]["olcu"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "pt"] = dtislemdetay.Rows[x]["pt"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "uretim"] = dturunler.Rows[0]["uretim"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "urunid"] = dtislemdetay.Rows[x]["urunid"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "depoid"] = dtislemdetay.Rows[x]["depoid"].ToString();
                // birimfiyat1 is used as the unit price. The line total is that price times
                // miktar, read back from the grid, rounded to 2 places with midpoint away from
                // zero. For example, 12.345 × 3 = 37.035 becomes 37.04.
                decimal birimfiyat = Convert.ToDecimal(dtislemdetay.Rows[x]["birimfiyat1"]);
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "birimfiyat"] = birimfiyat;
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "toplamfiyat"] = Math.Round(birimfiyat * Convert.ToDecimal(c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "miktar"].ToString()), 2, MidpointRounding.AwayFromZero);
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "hambirimfiyat"] = Convert.ToDecimal(dtislemdetay.Rows[x]["hambirimfiyat"]);
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "hesapyontem"] = Convert.ToByte(dtislemdetay.Rows[x]["hesapyontem"]);

                // hesapyontem 1 maps kd to "h" and 2 maps it to "d". Any other value leaves kd
                // unset on that row.
                if (Convert.ToByte(dtislemdetay.Rows[x]["hesapyontem"]) == 1) c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "kd"] = "h";
                if (Convert.ToByte(dtislemdetay.Rows[x]["hesapyontem"]) == 2) c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "kd"] = "d";
            }
            // Reset first, so an empty faiskonto does not keep the value from a previously loaded
            // transaction.
            faturaaltiskontoTutarYaz = 0;
            // An empty faiskonto (DBNull gives "") is treated as no invoice discount. Yuvarlama,
            // by contrast, goes through Zalsatia.decimalZorla.
            if (dtislemler.Rows[0]["faiskonto"].ToString() != "")
            {
                faturaaltiskontoTutarYaz = Convert.ToDecimal(dtislemler.Rows[0]["faiskonto"]);
            }
            yuvarlamaTutarYaz = 0;
            yuvarlamaTutarYaz = Zalsatia.decimalZorla(dtislemler.Rows[0]["yuvarlama"]);
            // tutar is the stored total. It is kept as is here and copied into islemgenel below
            // for currency conversion.
            yuvarlamasonrasigeneltoplam_altYaz = Convert.ToDecimal(dtislemler.Rows[0]["tutar"]);
            islemptYaz = dtislemler.Rows[0]["pt"].ToString();
            sonBakiye_altYaz = Convert.ToDecimal(dtcariler.Rows[0]["bakiye"]);
            bakiyept_altYaz = dtcariler.Rows[0]["pt"].ToString();
            decimal islemgenel = Convert.ToDecimal(dtislemler.Rows[0]["tutar"]);
            // Conversion happens only when the transaction's currency code differs from the
            // account's. Otherwise islemgenel stays the stored total.
            if (islemptYaz != bakiyept_altYaz)
            {
                // The key passed is the two codes joined together: transaction pt followed by
                // account pt. The two lines below read Zalsatia.kurIsareti and Zalsatia.kurDegeri
                // after this call. For example, a total of 100.00 with "*" and a rate of 1.5 gives
                // 150.00.
                Zalsatia.kurDegeriAl(islemptYaz + bakiyept_altYaz);
                // Zalsatia.kurIsareti decides whether the rate multiplies or divides. If it is
                // neither "*" nor "/", the total stays unconverted. The result is rounded to 2
                // places with midpoint away from zero.
                if (Zalsatia.kurIsareti == "*") islemgenel = Math.Round(islemgenel * Zalsatia.kurDegeri, 2, MidpointRounding.AwayFromZero);
                if (Zalsatia.kurIsareti == "/") islemgenel = Math.Round(islemgenel / Zalsatia.kurDegeri, 2, MidpointRounding.AwayFromZero);
            }
            // The earlier balance is worked back from the account's current balance. With a
            // balance of 500 and a converted total of 120, islem "2" gives 620 and islem "3" gives
            // 380. Any other islem leaves oncekiBakiye_altYaz at its previous value.
            if (dtislemler.Rows[0]["islem"].ToString() == "2") oncekiBakiye_altYaz = sonBakiye_altYaz + islemgenel;
            if (dtislemler.Rows[0]["islem"].ToString() == "3") oncekiBakiye_altYaz = sonBakiye_altYaz - islemgenel;
            // The three rate fields are copied as text, so a null in the database becomes an empty
            // string.
            kur1_altYaz = dtislemler.Rows[0]["kur1"].ToString();
            kur2_altYaz = dtislemler.Rows[0]["kur2"].ToString();
            kur3_altYaz = dtislemler.Rows[0]["kur3"].ToString();

            // listehesaplaYaz runs only after the grid rows and every summary field above are set.
            listehesaplaYaz();

            // The tables and adapters are released and the connection closed before the wait
            // cursor is replaced by the default one.
            dtislemler.Dispose();
            dtislemdetay.Dispose();
            dtcariler.Dispose();
            dayazislemler.Dispose();
            dayazislemdetay.Dispose();
            dayazcariler.Dispose();
            baglan.Close();
            Cursor.Current = Cursors.Default;
        }
    }
}
