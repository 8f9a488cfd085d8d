/*
 * Loads one stored movement record by id from the company's LocalDB file and fills the form fields
 * used to print it. bilgileriYukleYazBel rebuilds c1FlexGridYaz as a 29-column item list, adds one
 * row per detail line of type 2 or 3 joined with its product row, stores the footer values in form
 * fields, then calls listehesaplaYaz. bilgileriYukleYazMak reads only the header row and sets the
 * balance fields. Both methods rebuild the balance before the movement the same way. They read the
 * counterparty's current balance, convert the movement amount into the balance's currency when the
 * two currency codes differ, then add or subtract it depending on the movement type.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormRaporHar : Form
    {
        private void bilgileriYukleYazBel(int yazdirilacakId)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Keeping one row leaves only the caption row, so item rows from an earlier call are
            // dropped.
            c1FlexGridYaz.Rows.Count = 1;
            // Dropping to zero columns before setting 29 discards any earlier column names, types
            // and formats, so every call starts from the same layout.
            c1FlexGridYaz.Cols.Count = 0;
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

            // Only the first fifteen columns get localized captions.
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
            // These columns carry raw values for the later calculations, and each uses its own
            // name as its caption.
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
            // The unit price uses the configured number of money decimals, while the line total
            // always shows two.
            c1FlexGridYaz.Cols["birimfiyat"].Format = "N" + Ayar.paraOndalikBasamak;
            c1FlexGridYaz.Cols["toplamfiyat"].Format = "N2";

            // The database file is attached from the data folder beside the executable, under the
            // LocalDB instance held in Zalsatia.instanceName.
            var baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            var islem = new DataTable();
            // The header query expects a matching row, because later steps read Rows[0] directly.
            var da = new SqlDataAdapter("select islem,tarih,yerid,belge,irsaliyeno,faturano,aciklama,aciklama2,kur,tutar,pt,faiskonto,yuvarlama,kur1,kur2,kur3 from hareket where id=" + yazdirilacakId, baglanti);
            da.Fill(islem);

            var islem2 = new DataTable();
            // Only detail lines with islem 2 or 3 are loaded, in id order, so grid rows follow the
            // order in which the lines were stored.
            var da2 = new SqlDataAdapter("select urunid,depoid,miktar,iskonto,otv,oiv,kdv,tevkifat,aciklama,birimfiyat1,birimfiyat2,pt,hesapyontem,hambirimfiyat from hareketdetay where (islem = 2 or islem = 3) and anaislemid=" + yazdirilacakId + " order by id", baglanti);
            da2.Fill(islem2);

            var personel = new DataTable();
            // The counterparty row is read from cariler on every call, but only the
            // perakendeSatisYeri "m" branch below uses it.
            var dapersonel = new SqlDataAdapter("select kodno,adi,sfg,bakiye,pt from cariler where id=" + Convert.ToInt32(islem.Rows[0]["yerid"].ToString()), baglanti);
            dapersonel.Fill(personel);

            for (var i = 0; i < islem2.Rows.Count; i++)
            {
                var urun = new DataTable();
                // Each detail line runs its own product query on the same open connection.
                var urundaadapter = new SqlDataAdapter("select kodno,barkodno,adi,olcu,kdv,uretim,id from urunler where id = " + Convert.ToInt32(islem2.Rows[i]["urunid"]), baglanti);
                urundaadapter.Fill(urun);

                // A detail line whose product no longer exists stops the load after a warning.
                // Grid rows added so far stay, and the footer fields and listehesaplaYaz are
                // skipped.
                if (urun.Rows.Count == 0)
                {
                    urun.Dispose();
                    urundaadapter.Dispose();
                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                var depoadi = Zalsatia.depoAdiGetir(Convert.ToInt32(islem2.Rows[i]["depoid"]));
                c1FlexGridYaz.Rows.Add();
                // Rows.Count - 1 addresses the row just added by Rows.Add.
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "depo"] = depoadi;
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "kodno"] = urun.Rows[0]["kodno"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "barkodno"] = urun.Rows[0]["barkodno"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "adi"] = urun.Rows[0]["adi"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "aciklama"] = islem2.Rows[i]["aciklama"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "otv"] = islem2.Rows[i]["otv"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "oiv"] = islem2.Rows[i]["oiv"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "kdv"] = islem2.Rows[i]["kdv"].ToString();
                // A stored "n" means no withholding and is shown as localized text. Any other
                // value is shown as stored.
                if (islem2.Rows[i]["tevkifat"].ToString() == "n")
                    c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "tevkifat"] = Zalsatia.dil.Get("Standart", "tevkifatyok");
                else
                    c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "tevkifat"] = islem2.Rows[i]["tevkifat"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "iskonto"] = islem2.Rows[i]["iskonto"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "miktar"] = islem2.Rows[i]["miktar"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "olcu"] = urun.Rows[0]["olcu"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "pt"] = islem2.Rows[i]["pt"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "uretim"] = urun.Rows[0]["uretim"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "urunid"] = islem2.Rows[i]["urunid"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "depoid"] = islem2.Rows[i]["depoid"].ToString();
                // The grid's unit price comes from the birimfiyat1 column of the detail line.
                decimal birimfiyat = Convert.ToDecimal(islem2.Rows[i]["birimfiyat1"]);
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "birimfiyat"] = birimfiyat;
                // The line total is unit price times the quantity string stored just above,
                // rounded to two decimals away from zero. For example, 2.345 × 3 = 7.035 becomes
                // 7.04.
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "toplamfiyat"] = Math.Round(birimfiyat * Convert.ToDecimal(c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "miktar"].ToString()), 2, MidpointRounding.AwayFromZero);
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "hambirimfiyat"] = Convert.ToDecimal(islem2.Rows[i]["hambirimfiyat"]);
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "hesapyontem"] = Convert.ToByte(islem2.Rows[i]["hesapyontem"]);
                // hesapyontem 1 gives kd "h" and 2 gives "d". Any other value leaves kd unset on
                // the new row.
                if (Convert.ToByte(islem2.Rows[i]["hesapyontem"]) == 1)
                    c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "kd"] = "h";
                if (Convert.ToByte(islem2.Rows[i]["hesapyontem"]) == 2)
                    c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "kd"] = "d";
            }

            // A null faiskonto reads as an empty string, so the discount stays 0 instead of
            // failing in Convert.ToDecimal.
            faturaaltiskontoTutarYaz = 0;
            if (islem.Rows[0]["faiskonto"].ToString() != "") {
                faturaaltiskontoTutarYaz = Convert.ToDecimal(islem.Rows[0]["faiskonto"]);
            }

            yuvarlamaTutarYaz = 0;
            // The rounding amount goes through Zalsatia.decimalZorla rather than
            // Convert.ToDecimal.
            yuvarlamaTutarYaz = Zalsatia.decimalZorla(islem.Rows[0]["yuvarlama"]);

            // The header's stored tutar is taken as the post-rounding grand total and is not
            // recomputed from the lines.
            yuvarlamasonrasigeneltoplam_altYaz = Convert.ToDecimal(islem.Rows[0]["tutar"]);
            islemptYaz = islem.Rows[0]["pt"].ToString();

            oncekiBakiye_altYaz = 0;
            sonBakiye_altYaz = 0;

            // Only for perakendeSatisYeri "m" is the earlier balance rebuilt from the current one.
            // For example, with a balance of 1000 and a tutar of 150 in the same currency, islem 2
            // gives 1150 and islem 3 gives 850.
            if (perakendeSatisYeri == "m")
            {
                sonBakiye_altYaz = Convert.ToDecimal(personel.Rows[0]["bakiye"]);
                bakiyept_altYaz = personel.Rows[0]["pt"].ToString();
                decimal pt = Convert.ToDecimal(islem.Rows[0]["tutar"]);
                if (islemptYaz != bakiyept_altYaz)
                {
                    // kurDegeriAl receives the movement currency followed by the balance currency
                    // as one string, and sets kurIsareti and kurDegeri, which are read next. With
                    // "*" and a rate of 30, a tutar of 10 becomes 300.00. With any other sign the
                    // amount stays unconverted.
                    Zalsatia.kurDegeriAl(islemptYaz + bakiyept_altYaz);
                    if (Zalsatia.kurIsareti == "*")
                        pt = Math.Round(pt * Zalsatia.kurDegeri, 2, MidpointRounding.AwayFromZero);
                    if (Zalsatia.kurIsareti == "/")
                        pt = Math.Round(pt / Zalsatia.kurDegeri, 2, MidpointRounding.AwayFromZero);
                }
                // Any islem value other than 2 or 3 leaves the earlier balance at 0.
                if (islem.Rows[0]["islem"].ToString() == "2")
                    oncekiBakiye_altYaz = sonBakiye_altYaz + pt;
                if (islem.Rows[0]["islem"].ToString() == "3")
                    oncekiBakiye_altYaz = sonBakiye_altYaz - pt;
            }


            // The three exchange-rate values are kept as strings for printing.
            kur1_altYaz = islem.Rows[0]["kur1"].ToString();
            kur2_altYaz = islem.Rows[0]["kur2"].ToString();
            kur3_altYaz = islem.Rows[0]["kur3"].ToString();

            // The list calculation runs last, once the grid rows and footer fields are in place.
            listehesaplaYaz();

            islem.Dispose();
            islem2.Dispose();
            personel.Dispose();
            da.Dispose();
            da2.Dispose();
            dapersonel.Dispose();

            // The connection closes only after all queries, including the per-line product
            // lookups, are done.
            baglanti.Close();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Sets only the balance fields and leaves the grid alone. It handles movement types 4 and
        /// 5, and takes the counterparty from cariler for "m" or from personel for "p". For any
        /// other perakendeSatisYeri value both balances stay 0.
        /// </summary>
        private void bilgileriYukleYazMak(int yazdirilacakId)
        {
            Cursor.Current = Cursors.WaitCursor;
            var baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            var islem = new DataTable();
            var da = new SqlDataAdapter("select islem,tarih,yerid,belge,irsaliyeno,faturano,aciklama,aciklama2,kur,tutar,pt,faiskonto,yuvarlama,kur1,kur2,kur3 from hareket where id=" + yazdirilacakId, baglanti);
            da.Fill(islem);
            // islemptYaz is set before the branches because both branches compare it with the
            // balance currency.
            islemptYaz = islem.Rows[0]["pt"].ToString();
            oncekiBakiye_altYaz = 0;
            sonBakiye_altYaz = 0;

            if (perakendeSatisYeri == "m")
            {
                var personel = new DataTable();
                var dapersonel = new SqlDataAdapter("select kodno,adi,sfg,bakiye,pt from cariler where id=" + Convert.ToInt32(islem.Rows[0]["yerid"].ToString()), baglanti);
                dapersonel.Fill(personel);
                sonBakiye_altYaz = Convert.ToDecimal(personel.Rows[0]["bakiye"]);
                bakiyept_altYaz = personel.Rows[0]["pt"].ToString();
                decimal pt = Convert.ToDecimal(islem.Rows[0]["tutar"]);
                if (islemptYaz != bakiyept_altYaz)
                {
                    Zalsatia.kurDegeriAl(islemptYaz + bakiyept_altYaz);
                    if (Zalsatia.kurIsareti == "*")
                        pt = Math.Round(pt * Zalsatia.kurDegeri, 2, MidpointRounding.AwayFromZero);
                    if (Zalsatia.kurIsareti == "/")
                        pt = Math.Round(pt / Zalsatia.kurDegeri, 2, MidpointRounding.AwayFromZero);
                }
                // Here type 4 subtracts and type 5 adds. For example, with a balance of 500 and a
                // tutar of 200, islem 4 gives 300 and islem 5 gives 700.
                if (islem.Rows[0]["islem"].ToString() == "4")
                    oncekiBakiye_altYaz = sonBakiye_altYaz - pt;
                if (islem.Rows[0]["islem"].ToString() == "5")
                    oncekiBakiye_altYaz = sonBakiye_altYaz + pt;
                personel.Dispose();
                dapersonel.Dispose();
            }

            if (perakendeSatisYeri == "p")
            {
                var personel = new DataTable();
                // The personel query selects no sfg column. Otherwise this branch repeats the
                // cariler steps above.
                var dapersonel = new SqlDataAdapter("select kodno,adi,bakiye,pt from personel where id=" + Convert.ToInt32(islem.Rows[0]["yerid"].ToString()), baglanti);
                dapersonel.Fill(personel);
                sonBakiye_altYaz = Convert.ToDecimal(personel.Rows[0]["bakiye"]);
                bakiyept_altYaz = personel.Rows[0]["pt"].ToString();
                decimal pt = Convert.ToDecimal(islem.Rows[0]["tutar"]);
                if (islemptYaz != bakiyept_altYaz)
                {
                    Zalsatia.kurDegeriAl(islemptYaz + bakiyept_altYaz);
                    if (Zalsatia.kurIsareti == "*")
                        pt = Math.Round(pt * Zalsatia.kurDegeri, 2, MidpointRounding.AwayFromZero);
                    if (Zalsatia.kurIsareti == "/")
                        pt = Math.Round(pt / Zalsatia.kurDegeri, 2, MidpointRounding.AwayFromZero);
                }
                if (islem.Rows[0]["islem"].ToString() == "4")
                    oncekiBakiye_altYaz = sonBakiye_altYaz - pt;
                if (islem.Rows[0]["islem"].ToString() == "5")
                    oncekiBakiye_altYaz = sonBakiye_altYaz + pt;
                personel.Dispose();
                dapersonel.Dispose();
            }

            islem.Dispose();
            da.Dispose();

            // The connection closes after both branches, since each branch queries through it.
            baglanti.Close();

            Cursor.Current = Cursors.Default;
        }
    }
}
