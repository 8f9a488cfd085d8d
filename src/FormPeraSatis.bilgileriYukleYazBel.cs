/*
 * Rebuilds one stored transaction, picked by its id, into the c1FlexGridYaz grid and a set of form
 * fields, then calls listehesaplaYaz. It reads from an attached LocalDB file in order: the header
 * row from hareket, that record's lines from hareketdetay, the cariler row named by the header's
 * yerid, and one urunler row per line. The grid rows, faturaaltiskontoTutarYaz, yuvarlamaTutarYaz,
 * yuvarlamasonrasigeneltoplam_altYaz, islemptYaz, the balance fields and the three kur strings are
 * all set before listehesaplaYaz runs.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.Data.SqlClient;
using XtremeCommandBars;
using XtremeSuiteControls;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;
using C1.Win.C1Input;
using C1.Win.C1FlexGrid;
using C1.C1Preview;
using System.Net.NetworkInformation;

namespace WeldaFen
{
    public partial class FormPeraSatis : Form, IBridge
    {
        /// <summary>
        /// yazdirilacakId must match a hareket row, and that row's yerid a cariler row; with no
        /// header row, dt1.Rows[0] throws IndexOutOfRangeException when the cariler query is built.
        /// </summary>
        private void bilgileriYukleYazBel(int yazdirilacakId)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Only the header row is kept. Dropping the columns to zero before setting 29 discards
            // earlier column names, types and formats, so every column is rebuilt fresh.
            c1FlexGridYaz.Rows.Count = 1;
            c1FlexGridYaz.Cols.Count = 0;
            c1FlexGridYaz.Cols.Count = 29;
            // These names are the keys for every string-indexed read and write below, so a renamed
            // column must be renamed everywhere it is used.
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
            // The first fifteen captions come from the language table; the other fourteen columns
            // just show their own name.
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
            // birimfiyat uses the configured number of decimals, so a setting of 4 gives format
            // "N4"; toplamfiyat is always shown with two.
            c1FlexGridYaz.Cols["depo"].DataType = typeof(string);
            c1FlexGridYaz.Cols["kodno"].DataType = typeof(string);
            c1FlexGridYaz.Cols["barkodno"].DataType = typeof(string);
            c1FlexGridYaz.Cols["adi"].DataType = typeof(string);
            c1FlexGridYaz.Cols["olcu"].DataType = typeof(string);
            c1FlexGridYaz.Cols["birimfiyat"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            c1FlexGridYaz.Cols["toplamfiyat"].Format = "N2";
            // The database file is read from the data folder beside the executable and attached to
            // the LocalDB instance named by Zalsatia.instanceName.
            SqlConnection baglan = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglan.Open();
            DataTable dt1 = new DataTable();
            SqlDataAdapter da1 = new SqlDataAdapter("select islem,tarih,yerid,belge,irsaliyeno,faturano,aciklama,aciklama2,kur,tutar,pt,faiskonto,yuvarlama,kur1,kur2,kur3 from hareket where id=" + yazdirilacakId , baglan);
            da1.Fill(dt1);
            DataTable dt2 = new DataTable();
            // Only lines with islem 2 or 3 that belong to this record are read, ordered by id so
            // grid rows keep their stored order.
            SqlDataAdapter da2 = new SqlDataAdapter("select urunid,depoid,miktar,iskonto,otv,oiv,kdv,tevkifat,aciklama,birimfiyat1,birimfiyat2,pt,hesapyontem,hambirimfiyat from hareketdetay where (islem = 2 or islem = 3) and anaislemid=" + yazdirilacakId + " order by id",baglan);
            da2.Fill(dt2);
            DataTable dt3 = new DataTable();
            // The counterparty id comes from the first header row; its balance and currency are
            // used only in the block that handles "m".
            SqlDataAdapter da3 = new SqlDataAdapter("select kodno,adi,sfg,bakiye,pt from cariler where id=" + Convert.ToInt32(dt1.Rows[0]["yerid"].ToString()), baglan);
            da3.Fill(dt3);

            // One urunler query runs per line, on the same open connection.
            for (int i = 0; i < dt2.Rows.Count; i++)
            {
                DataTable dt4 = new DataTable();
                SqlDataAdapter da4 = new SqlDataAdapter("select kodno,barkodno,adi,olcu,kdv,uretim,id from urunler where id = " + Convert.ToInt32(dt2.Rows[i]["urunid"]), baglan);
                da4.Fill(dt4);
                // A line whose product is missing stops the load: the warning is shown, the grid
                // keeps the rows added so far, and neither the totals fields nor listehesaplaYaz
                // are updated.
                if (dt4.Rows.Count == 0)
                {
                    dt4.Dispose();
                    da4.Dispose();
                    baglan.Close();
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                string depoadi = Zalsatia.depoAdiGetir(Convert.ToInt32(dt2.Rows[i]["depoid"]));
                // Rows.Count - 1 always addresses the row just added, so each write below fills
                // the current line.
                c1FlexGridYaz.Rows.Add();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "depo"] = depoadi;
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "kodno"] = dt4.Rows[0]["kodno"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "barkodno"] = dt4.Rows[0]["barkodno"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "adi"] = dt4.Rows[0]["adi"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "aciklama"] = dt2.Rows[i]["aciklama"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "otv"] = dt2.Rows[i]["otv"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "oiv"] = dt2.Rows[i]["oiv"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "kdv"] = dt2.Rows[i]["kdv"].ToString();
                // The stored marker "n" is shown as localized text; any other value is shown as
                // stored.
                if (dt2.Rows[i]["tevkifat"].ToString() == "n")
                    c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "tevkifat"] = Zalsatia.dil.Get("Standart", "tevkifatyok");
                else
                    c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "tevkifat"] = dt2.Rows[i]["tevkifat"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "iskonto"] = dt2.Rows[i]["iskonto"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "miktar"] = dt2.Rows[i]["miktar"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "olcu"] = dt4.Rows[0]["olcu"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "pt"] = dt2.Rows[i]["pt"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "uretim"] = dt4.Rows[0]["uretim"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "urunid"] = dt2.Rows[i]["urunid"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "depoid"] = dt2.Rows[i]["depoid"].ToString();
                // birimfiyat1 is the price shown. The line total is price times quantity, rounded
                // to two places away from zero; for example, 12.345 × 3 = 37.035, which becomes
                // 37.04. The quantity is read back from the grid string, which parses under the
                // same culture that wrote it.
                decimal birimfiyatyerelpara = Convert.ToDecimal(dt2.Rows[i]["birimfiyat1"]);
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "birimfiyat"] = birimfiyatyerelpara;
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "toplamfiyat"] = Math.Round((birimfiyatyerelpara * Convert.ToDecimal(c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "miktar"].ToString())), 2,MidpointRounding.AwayFromZero);
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "hambirimfiyat"] = Convert.ToDecimal(dt2.Rows[i]["hambirimfiyat"]);
                // hesapyontem 1 sets kd to "h" and 2 sets it to "d"; any other value leaves kd
                // empty.
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "hesapyontem"] = Convert.ToByte(dt2.Rows[i]["hesapyontem"]);
                if (Convert.ToByte(dt2.Rows[i]["hesapyontem"]) == 1)
                    c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "kd"] = "h";
                if (Convert.ToByte(dt2.Rows[i]["hesapyontem"]) == 2)
                    c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "kd"] = "d";
            }

            // A null faiskonto gives an empty string from ToString, so the discount stays 0.
            faturaaltiskontoTutarYaz = 0;
            if (dt1.Rows[0]["faiskonto"].ToString() != "")
            {
                faturaaltiskontoTutarYaz = Convert.ToDecimal(dt1.Rows[0]["faiskonto"]);
            }
            yuvarlamaTutarYaz = 0;
            // yuvarlama goes through decimalZorla, while tutar is converted directly and needs a
            // value.
            yuvarlamaTutarYaz = Zalsatia.decimalZorla(dt1.Rows[0]["yuvarlama"]);
            yuvarlamasonrasigeneltoplam_altYaz = Convert.ToDecimal(dt1.Rows[0]["tutar"]);
            islemptYaz = dt1.Rows[0]["pt"].ToString();

            oncekiBakiye_altYaz = 0;
            sonBakiye_altYaz = 0;
            // Balances are computed only when perakendeSatisYeri is "m"; otherwise both stay 0 and
            // bakiyept_altYaz keeps whatever value it held before.
            if (perakendeSatisYeri == "m")
            {
                sonBakiye_altYaz = Convert.ToDecimal(dt3.Rows[0]["bakiye"]);
                bakiyept_altYaz = dt3.Rows[0]["pt"].ToString();
                decimal kbedeltutar = Convert.ToDecimal(dt1.Rows[0]["tutar"]);
                // When the transaction currency differs from the balance currency, the amount is
                // converted using the rate fetched for the concatenated pair. kurIsareti picks
                // multiply or divide, and any other sign leaves the amount unchanged. For example,
                // 100 at rate 30 with "*" gives 3000.00.
                if (islemptYaz != bakiyept_altYaz)
                {
                    Zalsatia.kurDegeriAl(islemptYaz + bakiyept_altYaz);
                    if (Zalsatia.kurIsareti == "*") kbedeltutar = Math.Round(kbedeltutar * Zalsatia.kurDegeri, 2, MidpointRounding.AwayFromZero);
                    if (Zalsatia.kurIsareti == "/") kbedeltutar = Math.Round(kbedeltutar / Zalsatia.kurDegeri, 2, MidpointRounding.AwayFromZero);
                }
                // The earlier balance is rebuilt from the current one: islem 2 adds the amount
                // back and islem 3 subtracts it. For example, a balance of 500 and an amount of
                // 120 give 620 for islem 2 and 380 for islem 3. Any other islem leaves it at 0.
                if (dt1.Rows[0]["islem"].ToString() == "2") oncekiBakiye_altYaz = sonBakiye_altYaz + kbedeltutar;
                if (dt1.Rows[0]["islem"].ToString() == "3") oncekiBakiye_altYaz = sonBakiye_altYaz - kbedeltutar;
            }

            // The three stored rate values are kept as strings, exactly as read.
            kur1_altYaz = dt1.Rows[0]["kur1"].ToString();
            kur2_altYaz = dt1.Rows[0]["kur2"].ToString();
            kur3_altYaz = dt1.Rows[0]["kur3"].ToString();

            // listehesaplaYaz is called only after every grid row and field above has been filled.
            listehesaplaYaz();

            // The tables and adapters are released and the connection closed only on this path;
            // the early return above closes the connection itself.
            dt1.Dispose(); dt2.Dispose(); dt3.Dispose();
            da1.Dispose(); da2.Dispose(); da3.Dispose();
            baglan.Close();
            Cursor.Current = Cursors.Default;
        }
    }
}
