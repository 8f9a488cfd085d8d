/*
 * Loads one saved record, chosen by its siptek id, into the print grid c1FlexGridYaz and the
 * form's print fields. The grid is reset to a header row plus 29 named columns. The header record,
 * its detail lines and the linked cariler account are read over a single LocalDB connection, and
 * one grid row is appended per detail line, joined with that line's urunler product row. Discount,
 * rounding, total, currency codes and balances are then copied into form-level fields, and
 * listehesaplaYaz runs last. A detail line whose product is missing ends the method early with a
 * warning.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using C1.C1Zip;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Data.SqlClient;

using C1.Win.C1FlexGrid;

namespace WeldaFen
{
    public partial class FormTeklifHaz : Form
    {
        /// <summary>
        /// yazdirilacakId must match a siptek row whose yerid matches a cariler row, because
        /// d.Rows[0] and cariBilgileri.Rows[0] are read without a count check and would throw on an
        /// empty table.
        /// </summary>
        void bilgileriYukleYazBel(int yazdirilacakId)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Setting Rows.Count to 1 keeps only the caption row. Setting Cols.Count to 0 before
            // 29 drops earlier columns with their names and formats, so every call rebuilds the
            // same layout.
            c1FlexGridYaz.Rows.Count = 1;
            c1FlexGridYaz.Cols.Count = 0;
            c1FlexGridYaz.Cols.Count = 29;

            // All later reads and writes address columns by these names, so renaming a column
            // means changing every lookup as well.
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

            // Captions for the visible columns come from the language table under the Standart
            // section.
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

            // Columns uretim through geneltoplam hold raw values and computed amounts rather than
            // display text, so each one's caption is simply its own name.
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

            c1FlexGridYaz.Cols["depo"].DataType = typeof(System.String); ;
            c1FlexGridYaz.Cols["kodno"].DataType = typeof(System.String); ;
            c1FlexGridYaz.Cols["barkodno"].DataType = typeof(System.String); ;
            c1FlexGridYaz.Cols["adi"].DataType = typeof(System.String); ;
            c1FlexGridYaz.Cols["olcu"].DataType = typeof(System.String); ;
            // Unit price uses the configured number of money decimals: a paraOndalikBasamak of 4
            // gives the format "N4". Line totals are always shown with two decimals.
            c1FlexGridYaz.Cols["birimfiyat"].Format = "N" + Ayar.paraOndalikBasamak.ToString();
            c1FlexGridYaz.Cols["toplamfiyat"].Format = "N2";

            // Attaches the company database file from the data folder under the application
            // directory to the LocalDB instance named by Zalsatia.instanceName.
            SqlConnection bag = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\" + "data" + @"\" + Zalsatia.sirketdosyaadi + @"'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            bag.Open();

            DataTable d = new DataTable();
            SqlDataAdapter a = new SqlDataAdapter("select tur,tarih,yerid,aciklama,aciklama2,gectarih,kur,tutar,pt,faiskonto,yuvarlama,kur1,kur2,kur3 from siptek where id=@id", bag);
            a.SelectCommand.Parameters.AddWithValue("@id", yazdirilacakId);
            a.Fill(d);

            DataTable dtdetay = new DataTable();
            // Ordering by id makes the grid rows follow the order in which the detail lines were
            // stored.
            SqlDataAdapter dadetay = new SqlDataAdapter("select urunid,depoid,miktar,iskonto,otv,oiv,kdv,tevkifat,aciklama,birimfiyat1,birimfiyat2,pt,hesapyontem,hambirimfiyat from siptekdetay where anaislemid=@id order by id", bag);
            dadetay.SelectCommand.Parameters.AddWithValue("@id", yazdirilacakId);
            dadetay.Fill(dtdetay);

            DataTable cariBilgileri = new DataTable();
            SqlDataAdapter carBilgileri = new SqlDataAdapter("select kodno,adi,sfg,bakiye,pt from cariler where id=@id", bag);
            carBilgileri.SelectCommand.Parameters.AddWithValue("@id", Convert.ToInt32(d.Rows[0]["yerid"].ToString()));
            carBilgileri.Fill(cariBilgileri);

            for (int i = 0; i < dtdetay.Rows.Count; i++)
            {
                // Product data is fetched with one query per detail line, reusing the open
                // connection.
                DataTable bilgiler = new DataTable();
                SqlDataAdapter bilgileri = new SqlDataAdapter("select kodno,barkodno,adi,olcu,kdv,uretim,id from urunler where id = @id", bag);
                bilgileri.SelectCommand.Parameters.AddWithValue("@id", Convert.ToInt32(dtdetay.Rows[i]["urunid"]));
                bilgileri.Fill(bilgiler);
                // When no product matches, the method stops after closing the connection. Rows
                // already appended stay in the grid, the form fields below keep their earlier
                // values, and listehesaplaYaz is not called.
                if (bilgiler.Rows.Count == 0)
                {
                    bilgiler.Dispose();
                    bilgileri.Dispose();
                    bag.Close();
                    Cursor.Current = Cursors.Default;

                    MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The depot name is looked up separately from the depot id stored on the detail
                // line.
                String depoAdiYazi = Zalsatia.depoAdiGetir(Convert.ToInt32(dtdetay.Rows[i]["depoid"]));

                // Rows.Add appends at the bottom, so Rows.Count - 1 addresses the row being filled
                // below.
                c1FlexGridYaz.Rows.Add();

                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "depo"] = depoAdiYazi;
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "kodno"] = bilgiler.Rows[0]["kodno"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "barkodno"] = bilgiler.Rows[0]["barkodno"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "adi"] = bilgiler.Rows[0]["adi"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "aciklama"] = dtdetay.Rows[i]["aciklama"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "otv"] = dtdetay.Rows[i]["otv"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "oiv"] = dtdetay.Rows[i]["oiv"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "kdv"] = dtdetay.Rows[i]["kdv"].ToString();

                // A stored tevkifat of "n" is shown as the localized "none" text. Any other value
                // is shown as stored.
                if (dtdetay.Rows[i]["tevkifat"].ToString() == "n")
                    c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "tevkifat"] = Zalsatia.dil.Get("Standart", "tevkifatyok");
                else
                    c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "tevkifat"] = dtdetay.Rows[i]["tevkifat"].ToString();

                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "iskonto"] = dtdetay.Rows[i]["iskonto"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "miktar"] = dtdetay.Rows[i]["miktar"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "olcu"] = bilgiler.Rows[0]["olcu"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "pt"] = dtdetay.Rows[i]["pt"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "uretim"] = bilgiler.Rows[0]["uretim"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "urunid"] = dtdetay.Rows[i]["urunid"].ToString();
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "depoid"] = dtdetay.Rows[i]["depoid"].ToString();

                // The line total is birimfiyat1 times the quantity read back from the grid cell,
                // rounded to two places away from zero: 12.345 × 3 = 37.035 becomes 37.04.
                decimal bf = Convert.ToDecimal(dtdetay.Rows[i]["birimfiyat1"]);
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "birimfiyat"] = bf;
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "toplamfiyat"] = Math.Round(bf * Convert.ToDecimal(c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "miktar"].ToString()), 2, MidpointRounding.AwayFromZero);
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "hambirimfiyat"] = Convert.ToDecimal(dtdetay.Rows[i]["hambirimfiyat"]);
                c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "hesapyontem"] = Convert.ToByte(dtdetay.Rows[i]["hesapyontem"]);
                // hesapyontem 1 sets kd to "h" and 2 sets it to "d". Any other value leaves kd
                // empty.
                if(Convert.ToByte(dtdetay.Rows[i]["hesapyontem"])==1)
                    c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "kd"] = "h";
                if (Convert.ToByte(dtdetay.Rows[i]["hesapyontem"]) == 2)
                    c1FlexGridYaz[c1FlexGridYaz.Rows.Count - 1, "kd"] = "d";
            }

            // A null faiskonto turns into an empty string through ToString, so the document-level
            // discount falls back to 0.
            faturaaltiskontoTutarYaz = 0;
            if (d.Rows[0]["faiskonto"].ToString() != "")
            {
                faturaaltiskontoTutarYaz = Convert.ToDecimal(d.Rows[0]["faiskonto"]);
            }

            yuvarlamaTutarYaz = 0;
            // The rounding amount is converted through Zalsatia.decimalZorla rather than
            // Convert.ToDecimal.
            yuvarlamaTutarYaz = Zalsatia.decimalZorla(d.Rows[0]["yuvarlama"]);

            yuvarlamasonrasigeneltoplam_altYaz = Convert.ToDecimal(d.Rows[0]["tutar"]);
            islemptYaz = d.Rows[0]["pt"].ToString();
            sonBakiye_altYaz = Convert.ToDecimal(cariBilgileri.Rows[0]["bakiye"]);
            bakiyept_altYaz = cariBilgileri.Rows[0]["pt"].ToString();
            
            // ilgili_pp starts as the record total in the record's own currency and is converted
            // only when that currency differs from the account's.
            decimal ilgili_pp = Convert.ToDecimal(d.Rows[0]["tutar"]);
            if (islemptYaz != bakiyept_altYaz)
            {
                // The two currency codes are joined into one key. kurDegeriAl then sets kurIsareti
                // and kurDegeri: with "*" and a rate of 30, a total of 100 becomes 3000.00. With
                // any other sign the amount stays unconverted.
                Zalsatia.kurDegeriAl(islemptYaz + bakiyept_altYaz);
                if (Zalsatia.kurIsareti == "*")
                    ilgili_pp = Math.Round(ilgili_pp * Zalsatia.kurDegeri, 2, MidpointRounding.AwayFromZero);
                if (Zalsatia.kurIsareti == "/")
                    ilgili_pp = Math.Round(ilgili_pp / Zalsatia.kurDegeri, 2, MidpointRounding.AwayFromZero);
            }
            // Rebuilds the account balance as it stood before this record. Type "s" adds the
            // amount back and type "t" subtracts it, so a balance of 500 and an amount of 120 with
            // "s" give 620. For any other type, oncekiBakiye_altYaz keeps its value from an
            // earlier call.
            if (d.Rows[0]["tur"].ToString() == "s")
                oncekiBakiye_altYaz = sonBakiye_altYaz + ilgili_pp;
            if (d.Rows[0]["tur"].ToString() == "t")
                oncekiBakiye_altYaz = sonBakiye_altYaz - ilgili_pp;

            // The three exchange rates are kept as text, exactly as read.
            kur1_altYaz = d.Rows[0]["kur1"].ToString();
            kur2_altYaz = d.Rows[0]["kur2"].ToString();
            kur3_altYaz = d.Rows[0]["kur3"].ToString();

            // Runs only after the grid rows and every field above have been filled.
            listehesaplaYaz();

            // These tables and adapters are released and the connection closed only on this normal
            // path.
            d.Dispose();
            dtdetay.Dispose();
            cariBilgileri.Dispose();

            a.Dispose();
            dadetay.Dispose();
            carBilgileri.Dispose();
            bag.Close();

            // Restores the cursor that was set to wait at the start.
            Cursor.Current = Cursors.Default;
        }
    }
}
