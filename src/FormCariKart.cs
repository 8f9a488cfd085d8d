/*
 * Loads one saved transaction by id from the company's LocalDB database and fills the form's print
 * state from it. bilgileriYukleYazBel rebuilds c1FlexGridYaz with one row per detail line of a
 * type 2 or 3 transaction, looking up each product as it goes. It then sets the footer fields
 * (discount, rounding, total, balances and rates) and calls listehesaplaYaz. bilgileriYukleYazMak
 * reads only the header and account for type 4 or 5 transactions and fills in just the balance
 * fields. Both work out the account's balance before the transaction by taking the transaction
 * amount back out of the current balance, first converting it when the transaction's currency
 * differs from the account's.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormCariKart : Form
    {
        /// <summary>
        /// Needs a hareket row with this id and a cariler row for its yerid, because both are read
        /// through Rows[0] without a check.
        /// </summary>
        private void bilgileriYukleYazBel(int yazdirilacakId)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Keeps only the header row, and dropping every column first means the 29 new columns
            // start with no leftover names, types or formats.
            c1FlexGridYaz.Rows.Count = 1;
            c1FlexGridYaz.Cols.Count = 0;

            // Every later cell access goes through these column names, so renaming one means
            // updating every lookup below.
            c1FlexGridYaz.Cols.Count = 29;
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
            // Row 0 is the caption row: visible columns get localized captions from dil.Get, while
            // the helper columns from uretim onward just show their own names.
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
            // Unit price shows the configured number of decimals (paraOndalikBasamak 4 gives
            // "N4"), while the line total is always shown with two.
            c1FlexGridYaz.Cols["birimfiyat"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            c1FlexGridYaz.Cols["toplamfiyat"].Format = "N2";


            // Attaches the company database file from the data folder under the program's startup
            // path to the named LocalDB instance.
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            DataTable dtgenelbilgi = new DataTable();
            SqlDataAdapter sda4 = new SqlDataAdapter("select islem,tarih,yerid,belge,irsaliyeno,faturano,aciklama,aciklama2,kur,tutar,pt,faiskonto,yuvarlama,kur1,kur2,kur3 from hareket where id="
                + yazdirilacakId, baglanti);
            sda4.Fill(dtgenelbilgi);

            DataTable dthareketdetay = new DataTable();
            // Only detail lines of type 2 or 3 that belong to this transaction are read, ordered
            // by id so the grid rows follow the order they were entered in.
            SqlDataAdapter sdahareketdetay = new SqlDataAdapter("select urunid,depoid,miktar,iskonto,otv,oiv,kdv,tevkifat,aciklama,birimfiyat1,birimfiyat2,pt,hesapyontem,hambirimfiyat from hareketdetay where (islem = 2 or islem = 3) and anaislemid=" + yazdirilacakId + " order by id", baglanti);
            sdahareketdetay.Fill(dthareketdetay);
            DataTable dtcari = new DataTable();
            // The account comes from the header's yerid, so the header query has to run first.
            SqlDataAdapter sdacari = new SqlDataAdapter("select kodno,adi,sfg,bakiye,pt from cariler where id=" + Convert.ToInt32(dtgenelbilgi.Rows[0]["yerid"].ToString()), baglanti);
            sdacari.Fill(dtcari);

            decimal dgeneltoplam;
            string depoadi;
            for (int i = 0; i < dthareketdetay.Rows.Count; i++)
            {
                DataTable dturunbilgi = new DataTable();
                // Runs a separate query for each detail line to get its product's code, barcode,
                // name and unit.
                SqlDataAdapter sdaurunbilgi = new SqlDataAdapter("select kodno,barkodno,adi,olcu,kdv,uretim,id from urunler where id = "
                    + Convert.ToInt32(dthareketdetay.Rows[i]["urunid"]), baglanti);
                sdaurunbilgi.Fill(dturunbilgi);

                // If a product can't be found, the warning is shown and the method stops before
                // any footer field or listehesaplaYaz is touched.
                if (dturunbilgi.Rows.Count == 0)
                {
                    dturunbilgi.Dispose(); sdaurunbilgi.Dispose();
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                depoadi = Zalsatia.depoAdiGetir(Convert.ToInt32(dthareketdetay.Rows[i]["depoid"]));

                // Rows.Add appends at the end, so Rows.Count - 1 always points at the row being
                // filled.
                c1FlexGridYaz.Rows.Add();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "depo"] = depoadi;
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "kodno"] = dturunbilgi.Rows[0]["kodno"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "barkodno"] = dturunbilgi.Rows[0]["barkodno"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "adi"] = dturunbilgi.Rows[0]["adi"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "aciklama"] = dthareketdetay.Rows[i]["aciklama"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "otv"] = dthareketdetay.Rows[i]["otv"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "oiv"] = dthareketdetay.Rows[i]["oiv"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "kdv"] = dthareketdetay.Rows[i]["kdv"].ToString();
                // A stored "n" means no withholding and is shown as localized text, and any other
                // value is shown as it is.
                if (dthareketdetay.Rows[i]["tevkifat"].ToString() == "n")
                    c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "tevkifat"] = Zalsatia.dil.Get("Standart", "tevkifatyok");
                else
                    c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "tevkifat"] = dthareketdetay.Rows[i]["tevkifat"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "iskonto"] = dthareketdetay.Rows[i]["iskonto"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "miktar"] = dthareketdetay.Rows[i]["miktar"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "olcu"] = dturunbilgi.Rows[0]["olcu"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "pt"] = dthareketdetay.Rows[i]["pt"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "uretim"] = dturunbilgi.Rows[0]["uretim"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "urunid"] = dthareketdetay.Rows[i]["urunid"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "depoid"] = dthareketdetay.Rows[i]["depoid"].ToString();
                decimal birimfiyat = Convert.ToDecimal(dthareketdetay.Rows[i]["birimfiyat1"]);
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "birimfiyat"] = birimfiyat;
                // Line total is unit price times quantity, rounded to two decimals away from zero:
                // 12.345 × 3 = 37.035 becomes 37.04. The quantity is read back from the cell just
                // written, as text.
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "toplamfiyat"] = Math.Round(birimfiyat * Convert.ToDecimal(c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "miktar"].ToString()), 2, MidpointRounding.AwayFromZero);
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "hambirimfiyat"] = Convert.ToDecimal(dthareketdetay.Rows[i]["hambirimfiyat"]);
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "hesapyontem"] = Convert.ToByte(dthareketdetay.Rows[i]["hesapyontem"]);
                // Method 1 gives kd "h" and method 2 gives "d", and any other value leaves kd
                // empty.
                if (Convert.ToByte(dthareketdetay.Rows[i]["hesapyontem"]) == 1)
                    c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "kd"] = "h";
                if (Convert.ToByte(dthareketdetay.Rows[i]["hesapyontem"]) == 2)
                    c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "kd"] = "d";
            }

            // Reset first so an empty faiskonto (a DBNull reads as "") leaves zero instead of the
            // previous print's value.
            faturaaltiskontoTutarYaz = 0;
            if (dtgenelbilgi.Rows[0]["faiskonto"].ToString() != "")
            {
                faturaaltiskontoTutarYaz = Convert.ToDecimal(dtgenelbilgi.Rows[0]["faiskonto"]);
            }

            yuvarlamaTutarYaz = 0;

            yuvarlamaTutarYaz = Zalsatia.decimalZorla(dtgenelbilgi.Rows[0]["yuvarlama"]);
            // The stored tutar is the grand total after rounding.
            yuvarlamasonrasigeneltoplam_altYaz = Convert.ToDecimal(dtgenelbilgi.Rows[0]["tutar"]);

            islemptYaz = dtgenelbilgi.Rows[0]["pt"].ToString();
            sonBakiye_altYaz = Convert.ToDecimal(dtcari.Rows[0]["bakiye"]);
            bakiyept_altYaz = dtcari.Rows[0]["pt"].ToString();

            // Copy of the total in the transaction's currency, which is converted below only when
            // it is compared against a balance kept in another currency.
            dgeneltoplam = Convert.ToDecimal(dtgenelbilgi.Rows[0]["tutar"]);
            if (islemptYaz != bakiyept_altYaz)
            {
                // The two currency codes joined together pick the rate, and kurIsareti and
                // kurDegeri are read right after this call: tutar 100 with "*" and rate 30 gives
                // 3000.00, while "/" would give 3.33.
                Zalsatia.kurDegeriAl(islemptYaz + bakiyept_altYaz);
                if (Zalsatia.kurIsareti == "*") dgeneltoplam = Math.Round(dgeneltoplam * Zalsatia.kurDegeri, 2, MidpointRounding.AwayFromZero);
                if (Zalsatia.kurIsareti == "/") dgeneltoplam = Math.Round(dgeneltoplam / Zalsatia.kurDegeri, 2, MidpointRounding.AwayFromZero);
            }
            // Previous balance undoes this transaction: with bakiye 500 and amount 200, type 2
            // gives 700 and type 3 gives 300. Any other type leaves the field as it was.
            if (dtgenelbilgi.Rows[0]["islem"].ToString() == "2") oncekiBakiye_altYaz = sonBakiye_altYaz + dgeneltoplam;
            if (dtgenelbilgi.Rows[0]["islem"].ToString() == "3") oncekiBakiye_altYaz = sonBakiye_altYaz - dgeneltoplam;

            // Rates are kept as text just as they are stored.
            kur1_altYaz = dtgenelbilgi.Rows[0]["kur1"].ToString();
            kur2_altYaz = dtgenelbilgi.Rows[0]["kur2"].ToString();
            kur3_altYaz = dtgenelbilgi.Rows[0]["kur3"].ToString();
            // Runs last, once the grid rows and all footer fields hold this transaction's values.
            listehesaplaYaz();


            dtgenelbilgi.Dispose();
            dthareketdetay.Dispose();
            dtcari.Dispose();
            sda4.Dispose(); sdahareketdetay.Dispose(); sdacari.Dispose();
            baglanti.Close();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Used for transactions with no item lines, so it reads only the header and account and
        /// leaves the grid as it is.
        /// </summary>
        private void bilgileriYukleYazMak(int yazdirilacakId)
        {
            Cursor.Current = Cursors.WaitCursor;
            SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            DataTable dtgenelbilgi = new DataTable();
            SqlDataAdapter sda4 = new SqlDataAdapter("select islem,tarih,yerid,belge,irsaliyeno,faturano,aciklama,aciklama2,kur,tutar,pt,faiskonto,yuvarlama,kur1,kur2,kur3 from hareket where id="
                + yazdirilacakId, baglanti);
            sda4.Fill(dtgenelbilgi);

            DataTable dtcari = new DataTable();
            SqlDataAdapter sdacari = new SqlDataAdapter("select kodno,adi,sfg,bakiye,pt from cariler where id=" + Convert.ToInt32(dtgenelbilgi.Rows[0]["yerid"].ToString()), baglanti);
            sdacari.Fill(dtcari);

            islemptYaz = dtgenelbilgi.Rows[0]["pt"].ToString();
            // Zeroed so that a type other than 4 or 5 leaves the previous balance at 0 instead of
            // a value from an earlier print.
            oncekiBakiye_altYaz = 0;
            sonBakiye_altYaz = 0;
            sonBakiye_altYaz = Convert.ToDecimal(dtcari.Rows[0]["bakiye"]);
            bakiyept_altYaz = dtcari.Rows[0]["pt"].ToString();

            // Uses the same currency conversion and two-decimal rounding as the item version, so
            // both kinds of print show balances in the account's currency.
            decimal hareketTutar = Convert.ToDecimal(dtgenelbilgi.Rows[0]["tutar"]);
            if (islemptYaz != bakiyept_altYaz)
            {
                Zalsatia.kurDegeriAl(islemptYaz + bakiyept_altYaz);
                if (Zalsatia.kurIsareti == "*") hareketTutar = Math.Round(hareketTutar * Zalsatia.kurDegeri, 2, MidpointRounding.AwayFromZero);
                if (Zalsatia.kurIsareti == "/") hareketTutar = Math.Round(hareketTutar / Zalsatia.kurDegeri, 2, MidpointRounding.AwayFromZero);
            }
            // Signs are the reverse of the item version: with bakiye 500 and amount 200, type 4
            // gives 300 and type 5 gives 700.
            if (dtgenelbilgi.Rows[0]["islem"].ToString() == "4") oncekiBakiye_altYaz = sonBakiye_altYaz - hareketTutar;
            if (dtgenelbilgi.Rows[0]["islem"].ToString() == "5") oncekiBakiye_altYaz = sonBakiye_altYaz + hareketTutar;

            dtgenelbilgi.Dispose();
            dtcari.Dispose();
            sda4.Dispose(); sdacari.Dispose();
            baglanti.Close();
            Cursor.Current = Cursors.Default;
        }
    }
}
