/*
 * Refreshes the stored exchange rates in the kur table from an XML rate feed, all inside one
 * database transaction. The handler reads every kur row and downloads the feed. It parses a buying
 * and a selling value for each of 17 currencies, then walks the rows. For each recognised
 * kod1/kod2 pair it sets deger according to Ayar.dovizkuroto and writes it back with an UPDATE.
 * Pairs against TRY take the feed values directly, while six cross pairs among USD, EUR and GBP
 * are derived by dividing two TRY rates. On success the transaction is committed,
 * kurGuncellemeBitti becomes 1 and Guncelle.kur is incremented; any exception inside the try block
 * leaves the transaction uncommitted and sets kurGuncellemeBitti to 2.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using System.Threading;
using System.Xml;
using System.Globalization;

namespace WeldaFen
{
    public partial class MdiForm : Form
    {
        #region Kur Güncelleme

        /// <summary>
        /// Has the DoWork event signature, but sender and e are never read and nothing is placed in
        /// e.Result, so the outcome is reported only through kurGuncellemeBitti and Guncelle.kur.
        /// Exceptions from building or opening the connection, or from starting the transaction,
        /// happen before the try block, so they leave this method without setting
        /// kurGuncellemeBitti.
        /// </summary>
        private void backgroundWorkerDovizKurGuncelle_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Each currency has two locals: the first holds the feed's ForexBuying value and the
            // second its ForexSelling value (result_all/result_als for USD, result_eur/result_eul
            // for EUR, and so on down to QAR). All start at zero and are filled before the row
            // loop runs.
            decimal result_all = 0;
            decimal result_als = 0;

            decimal result_eur = 0;
            decimal result_eul = 0;

            decimal result_aud = 0;
            decimal result_aul = 0;

            decimal result_dkk = 0;
            decimal result_dkl = 0;

            decimal result_gbp = 0;
            decimal result_gbl = 0;

            decimal result_chf = 0;
            decimal result_chl = 0;

            decimal result_sek = 0;
            decimal result_sel = 0;

            decimal result_cad = 0;
            decimal result_cal = 0;

            decimal result_kwd = 0;
            decimal result_kwl = 0;

            decimal result_nok = 0;
            decimal result_nol = 0;

            decimal result_sar = 0;
            decimal result_sal = 0;

            decimal result_bgn = 0;
            decimal result_bgl = 0;

            decimal result_ron = 0;
            decimal result_rol = 0;

            decimal result_rub = 0;
            decimal result_rul = 0;

            decimal result_cny = 0;
            decimal result_cnl = 0;

            decimal result_pkr = 0;
            decimal result_pkl = 0;

            decimal result_qar = 0;
            decimal result_qal = 0;

            // The database file is attached from the data folder under the application's startup
            // path, to the LocalDB instance named by Zalsatia.instanceName.
            SqlConnection con = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");

            // Opened outside the try block, so a failure here is not handled by the catch below.
            con.Open();

            System.Data.DataTable dt = new System.Data.DataTable();
            SqlDataAdapter da = new SqlDataAdapter();

            // Every read and update below runs on this one transaction, so either all changed rows
            // are saved at the Commit or none are.
            SqlTransaction transaction = con.BeginTransaction();

            SqlCommand dc = new SqlCommand();
            dc.Connection = con;
            // The parameters are created once with fixed types and reused for every UPDATE in the
            // loop; only their values change from row to row.
            dc.Parameters.Add("@deger", SqlDbType.Decimal);
            dc.Parameters.Add("@zaman", SqlDbType.DateTime);
            dc.Parameters.Add("@kod1", SqlDbType.VarChar);
            dc.Parameters.Add("@kod2", SqlDbType.VarChar);

            try
            {
                // Loads every row in sira order; the loop below visits them in that order and
                // updates them one at a time.
                da = new SqlDataAdapter("select miktar,kod1,deger,kod2,zaman,sira from kur order by sira", con);
                // The select must carry the transaction, because SqlClient rejects a command
                // without it while the connection has a pending local transaction.
                da.SelectCommand.Transaction = transaction;
                da.Fill(dt);
                // An in-memory column that does not exist in the table. A row gets "e" when one of
                // the pair checks below matches it, and only such rows are written back. For other
                // rows it stays DBNull, whose ToString is empty.
                dt.Columns.Add("islem", typeof(string));

                XmlDocument x = new XmlDocument();

                // The ExchangeRatesUrl app setting is used when present; otherwise a fixed default
                // address is used.
                string url = (System.Configuration.ConfigurationManager.AppSettings["ExchangeRatesUrl"] ?? "https://www.tcmb.gov.tr/kurlar/today.xml");
                // Load fetches and parses the whole document. A network or XML error throws here
                // and goes to the catch, so no row is changed.
                x.Load(url);

                // Each value is read from the ForexBuying or ForexSelling child of the Currency
                // element whose Kod attribute matches, under the Tarih_Date root. The code treats
                // '.' as the feed's decimal point and swaps it for the current culture's
                // separator, because Convert.ToDecimal parses with the current culture. For
                // example, "32.5120" becomes "32,5120" under a ',' culture and parses to 32.5120.
                // A missing node makes SelectSingleNode return null so InnerText throws, and empty
                // text fails to parse; either aborts the whole update.
                result_all = Convert.ToDecimal(x.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexBuying", "USD")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
                result_als = Convert.ToDecimal(x.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexSelling", "USD")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));

                // All 34 values are parsed before any row is touched, so a single currency absent
                // from the feed stops the update even for rows that never use it.
                result_eur = Convert.ToDecimal(x.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexBuying", "EUR")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
                result_eul = Convert.ToDecimal(x.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexSelling", "EUR")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));

                result_aud = Convert.ToDecimal(x.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexBuying", "AUD")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
                result_aul = Convert.ToDecimal(x.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexSelling", "AUD")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));

                result_dkk = Convert.ToDecimal(x.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexBuying", "DKK")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
                result_dkl = Convert.ToDecimal(x.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexSelling", "DKK")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));

                result_gbp = Convert.ToDecimal(x.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexBuying", "GBP")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
                result_gbl = Convert.ToDecimal(x.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexSelling", "GBP")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));

                result_chf = Convert.ToDecimal(x.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexBuying", "CHF")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
                result_chl = Convert.ToDecimal(x.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexSelling", "CHF")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));

                result_sek = Convert.ToDecimal(x.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexBuying", "SEK")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
                result_sel = Convert.ToDecimal(x.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexSelling", "SEK")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));

                result_cad = Convert.ToDecimal(x.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexBuying", "CAD")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
                result_cal = Convert.ToDecimal(x.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexSelling", "CAD")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));

                result_kwd = Convert.ToDecimal(x.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexBuying", "KWD")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
                result_kwl = Convert.ToDecimal(x.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexSelling", "KWD")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));

                result_nok = Convert.ToDecimal(x.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexBuying", "NOK")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
                result_nol = Convert.ToDecimal(x.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexSelling", "NOK")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));

                result_sar = Convert.ToDecimal(x.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexBuying", "SAR")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
                result_sal = Convert.ToDecimal(x.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexSelling", "SAR")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));

                result_bgn = Convert.ToDecimal(x.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexBuying", "BGN")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
                result_bgl = Convert.ToDecimal(x.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexSelling", "BGN")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));

                result_ron = Convert.ToDecimal(x.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexBuying", "RON")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
                result_rol = Convert.ToDecimal(x.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexSelling", "RON")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));

                result_rub = Convert.ToDecimal(x.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexBuying", "RUB")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
                result_rul = Convert.ToDecimal(x.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexSelling", "RUB")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));

                result_cny = Convert.ToDecimal(x.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexBuying", "CNY")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
                result_cnl = Convert.ToDecimal(x.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexSelling", "CNY")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));

                result_pkr = Convert.ToDecimal(x.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexBuying", "PKR")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
                result_pkl = Convert.ToDecimal(x.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexSelling", "PKR")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));

                result_qar = Convert.ToDecimal(x.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexBuying", "QAR")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));
                result_qal = Convert.ToDecimal(x.SelectSingleNode(string.Format("Tarih_Date/Currency[@Kod='{0}']/ForexSelling", "QAR")).InnerText.Replace(".", CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString()));


                // Every pair check runs for each row. kod1 and kod2 are compared case-sensitively
                // with exact codes, so a row whose pair is not listed below keeps its deger, stays
                // unmarked and is not written.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Direct TRY pairs take their value straight from the feed locals of the
                    // matching currency.
                    if (dt.Rows[i]["kod1"].ToString() == "USD" && dt.Rows[i]["kod2"].ToString() == "TRY")
                    {
                        // Ayar.dovizkuroto picks the rate: "a" takes the buying value, "s" the
                        // selling value, and "o" the midpoint rounded to Ayar.kurOndalikBasamak
                        // decimals with ties away from zero. Example with 4 decimals: buying
                        // 32.5121 plus selling 32.5706 is 65.0827, half is 32.54135, stored as
                        // 32.5414. A decimal count outside 0 to 28 makes Math.Round throw, which
                        // lands in the catch. Any other setting leaves deger as read from the
                        // table.
                        if (Ayar.dovizkuroto == "a") dt.Rows[i]["deger"] = result_all;
                        if (Ayar.dovizkuroto == "s") dt.Rows[i]["deger"] = result_als;
                        if (Ayar.dovizkuroto == "o") dt.Rows[i]["deger"] = Math.Round((result_all + result_als) / 2, Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero);
                        // The row is marked whatever the mode was. With an unrecognised
                        // dovizkuroto, the old deger is therefore written back together with a new
                        // zaman.
                        dt.Rows[i]["islem"] = "e";
                    }

                    // Same pattern as the USD block with the EUR pair of locals; the blocks down
                    // to QAR differ only in the currency code and the two locals they read.
                    if (dt.Rows[i]["kod1"].ToString() == "EUR" && dt.Rows[i]["kod2"].ToString() == "TRY")
                    {
                        if (Ayar.dovizkuroto == "a") dt.Rows[i]["deger"] = result_eur;
                        if (Ayar.dovizkuroto == "s") dt.Rows[i]["deger"] = result_eul;
                        if (Ayar.dovizkuroto == "o") dt.Rows[i]["deger"] = Math.Round((result_eur + result_eul) / 2, Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero);
                        dt.Rows[i]["islem"] = "e";
                    }


                    if (dt.Rows[i]["kod1"].ToString() == "AUD" && dt.Rows[i]["kod2"].ToString() == "TRY")
                    {
                        if (Ayar.dovizkuroto == "a") dt.Rows[i]["deger"] = result_aud;
                        if (Ayar.dovizkuroto == "s") dt.Rows[i]["deger"] = result_aul;
                        if (Ayar.dovizkuroto == "o") dt.Rows[i]["deger"] = Math.Round((result_aud + result_aul) / 2, Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero);
                        dt.Rows[i]["islem"] = "e";
                    }


                    if (dt.Rows[i]["kod1"].ToString() == "DKK" && dt.Rows[i]["kod2"].ToString() == "TRY")
                    {
                        if (Ayar.dovizkuroto == "a") dt.Rows[i]["deger"] = result_dkk;
                        if (Ayar.dovizkuroto == "s") dt.Rows[i]["deger"] = result_dkl;
                        if (Ayar.dovizkuroto == "o") dt.Rows[i]["deger"] = Math.Round((result_dkk + result_dkl) / 2, Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero);
                        dt.Rows[i]["islem"] = "e";
                    }


                    if (dt.Rows[i]["kod1"].ToString() == "GBP" && dt.Rows[i]["kod2"].ToString() == "TRY")
                    {
                        if (Ayar.dovizkuroto == "a") dt.Rows[i]["deger"] = result_gbp;
                        if (Ayar.dovizkuroto == "s") dt.Rows[i]["deger"] = result_gbl;
                        if (Ayar.dovizkuroto == "o") dt.Rows[i]["deger"] = Math.Round((result_gbp + result_gbl) / 2, Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero);
                        dt.Rows[i]["islem"] = "e";
                    }


                    if (dt.Rows[i]["kod1"].ToString() == "CHF" && dt.Rows[i]["kod2"].ToString() == "TRY")
                    {
                        if (Ayar.dovizkuroto == "a") dt.Rows[i]["deger"] = result_chf;
                        if (Ayar.dovizkuroto == "s") dt.Rows[i]["deger"] = result_chl;
                        if (Ayar.dovizkuroto == "o") dt.Rows[i]["deger"] = Math.Round((result_chf + result_chl) / 2, Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero);
                        dt.Rows[i]["islem"] = "e";
                    }


                    if (dt.Rows[i]["kod1"].ToString() == "SEK" && dt.Rows[i]["kod2"].ToString() == "TRY")
                    {
                        if (Ayar.dovizkuroto == "a") dt.Rows[i]["deger"] = result_sek;
                        if (Ayar.dovizkuroto == "s") dt.Rows[i]["deger"] = result_sel;
                        if (Ayar.dovizkuroto == "o") dt.Rows[i]["deger"] = Math.Round((result_sek + result_sel) / 2, Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero);
                        dt.Rows[i]["islem"] = "e";
                    }


                    if (dt.Rows[i]["kod1"].ToString() == "CAD" && dt.Rows[i]["kod2"].ToString() == "TRY")
                    {
                        if (Ayar.dovizkuroto == "a") dt.Rows[i]["deger"] = result_cad;
                        if (Ayar.dovizkuroto == "s") dt.Rows[i]["deger"] = result_cal;
                        if (Ayar.dovizkuroto == "o") dt.Rows[i]["deger"] = Math.Round((result_cad + result_cal) / 2, Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero);
                        dt.Rows[i]["islem"] = "e";
                    }


                    if (dt.Rows[i]["kod1"].ToString() == "KWD" && dt.Rows[i]["kod2"].ToString() == "TRY")
                    {
                        if (Ayar.dovizkuroto == "a") dt.Rows[i]["deger"] = result_kwd;
                        if (Ayar.dovizkuroto == "s") dt.Rows[i]["deger"] = result_kwl;
                        if (Ayar.dovizkuroto == "o") dt.Rows[i]["deger"] = Math.Round((result_kwd + result_kwl) / 2, Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero);
                        dt.Rows[i]["islem"] = "e";
                    }


                    if (dt.Rows[i]["kod1"].ToString() == "NOK" && dt.Rows[i]["kod2"].ToString() == "TRY")
                    {
                        if (Ayar.dovizkuroto == "a") dt.Rows[i]["deger"] = result_nok;
                        if (Ayar.dovizkuroto == "s") dt.Rows[i]["deger"] = result_nol;
                        if (Ayar.dovizkuroto == "o") dt.Rows[i]["deger"] = Math.Round((result_nok + result_nol) / 2, Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero);
                        dt.Rows[i]["islem"] = "e";
                    }


                    if (dt.Rows[i]["kod1"].ToString() == "SAR" && dt.Rows[i]["kod2"].ToString() == "TRY")
                    {
                        if (Ayar.dovizkuroto == "a") dt.Rows[i]["deger"] = result_sar;
                        if (Ayar.dovizkuroto == "s") dt.Rows[i]["deger"] = result_sal;
                        if (Ayar.dovizkuroto == "o") dt.Rows[i]["deger"] = Math.Round((result_sar + result_sal) / 2, Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero);
                        dt.Rows[i]["islem"] = "e";
                    }

                    if (dt.Rows[i]["kod1"].ToString() == "BGN" && dt.Rows[i]["kod2"].ToString() == "TRY")
                    {
                        if (Ayar.dovizkuroto == "a") dt.Rows[i]["deger"] = result_bgn;
                        if (Ayar.dovizkuroto == "s") dt.Rows[i]["deger"] = result_bgl;
                        if (Ayar.dovizkuroto == "o") dt.Rows[i]["deger"] = Math.Round((result_bgn + result_bgl) / 2, Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero);
                        dt.Rows[i]["islem"] = "e";
                    }


                    if (dt.Rows[i]["kod1"].ToString() == "RON" && dt.Rows[i]["kod2"].ToString() == "TRY")
                    {
                        if (Ayar.dovizkuroto == "a") dt.Rows[i]["deger"] = result_ron;
                        if (Ayar.dovizkuroto == "s") dt.Rows[i]["deger"] = result_rol;
                        if (Ayar.dovizkuroto == "o") dt.Rows[i]["deger"] = Math.Round((result_ron + result_rol) / 2, Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero);
                        dt.Rows[i]["islem"] = "e";
                    }


                    if (dt.Rows[i]["kod1"].ToString() == "RUB" && dt.Rows[i]["kod2"].ToString() == "TRY")
                    {
                        if (Ayar.dovizkuroto == "a") dt.Rows[i]["deger"] = result_rub;
                        if (Ayar.dovizkuroto == "s") dt.Rows[i]["deger"] = result_rul;
                        if (Ayar.dovizkuroto == "o") dt.Rows[i]["deger"] = Math.Round((result_rub + result_rul) / 2, Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero);
                        dt.Rows[i]["islem"] = "e";
                    }


                    if (dt.Rows[i]["kod1"].ToString() == "CNY" && dt.Rows[i]["kod2"].ToString() == "TRY")
                    {
                        if (Ayar.dovizkuroto == "a") dt.Rows[i]["deger"] = result_cny;
                        if (Ayar.dovizkuroto == "s") dt.Rows[i]["deger"] = result_cnl;
                        if (Ayar.dovizkuroto == "o") dt.Rows[i]["deger"] = Math.Round((result_cny + result_cnl) / 2, Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero);
                        dt.Rows[i]["islem"] = "e";
                    }


                    if (dt.Rows[i]["kod1"].ToString() == "PKR" && dt.Rows[i]["kod2"].ToString() == "TRY")
                    {
                        if (Ayar.dovizkuroto == "a") dt.Rows[i]["deger"] = result_pkr;
                        if (Ayar.dovizkuroto == "s") dt.Rows[i]["deger"] = result_pkl;
                        if (Ayar.dovizkuroto == "o") dt.Rows[i]["deger"] = Math.Round((result_pkr + result_pkl) / 2, Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero);
                        dt.Rows[i]["islem"] = "e";
                    }


                    if (dt.Rows[i]["kod1"].ToString() == "QAR" && dt.Rows[i]["kod2"].ToString() == "TRY")
                    {
                        if (Ayar.dovizkuroto == "a") dt.Rows[i]["deger"] = result_qar;
                        if (Ayar.dovizkuroto == "s") dt.Rows[i]["deger"] = result_qal;
                        if (Ayar.dovizkuroto == "o") dt.Rows[i]["deger"] = Math.Round((result_qar + result_qal) / 2, Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero);
                        dt.Rows[i]["islem"] = "e";
                    }

                    // Cross pairs take kod1's TRY rate divided by kod2's TRY rate. Both rates come
                    // from the feed, not from other rows of the table.
                    if (dt.Rows[i]["kod1"].ToString() == "USD" && dt.Rows[i]["kod2"].ToString() == "EUR")
                    {
                        // In "a" and "s" modes the raw feed values are divided and only the
                        // quotient is rounded. A zero divisor throws DivideByZeroException, which
                        // aborts the whole update through the catch.
                        if (Ayar.dovizkuroto == "a") dt.Rows[i]["deger"] = Math.Round(result_all / result_eur, Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero);
                        if (Ayar.dovizkuroto == "s") dt.Rows[i]["deger"] = Math.Round(result_als / result_eul, Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero);
                        // In "o" mode each TRY midpoint is rounded first, as in the TRY blocks,
                        // and then the quotient is rounded again. Example with 4 decimals: USD
                        // midpoint 32.5413 over EUR midpoint 35.2000 is about 0.92447, stored as
                        // 0.9245.
                        if (Ayar.dovizkuroto == "o") dt.Rows[i]["deger"] = Math.Round(Math.Round((result_all + result_als) / 2, Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero) / Math.Round((result_eur + result_eul) / 2, Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero), Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero);
                        dt.Rows[i]["islem"] = "e";
                    }

                    // Inverse of the block above: the same two rates with numerator and
                    // denominator swapped. Because each result is rounded on its own, this value
                    // need not be exactly one over the stored USD/EUR value.
                    if (dt.Rows[i]["kod1"].ToString() == "EUR" && dt.Rows[i]["kod2"].ToString() == "USD")
                    {
                        if (Ayar.dovizkuroto == "a") dt.Rows[i]["deger"] = Math.Round(result_eur / result_all, Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero);
                        if (Ayar.dovizkuroto == "s") dt.Rows[i]["deger"] = Math.Round(result_eul / result_als, Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero);
                        if (Ayar.dovizkuroto == "o") dt.Rows[i]["deger"] = Math.Round(Math.Round((result_eur + result_eul) / 2, Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero) / Math.Round((result_all + result_als) / 2, Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero), Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero);
                        dt.Rows[i]["islem"] = "e";
                    }

                    // USD and GBP in both directions, then EUR and GBP in both directions, follow
                    // the same two formulas using the GBP pair of locals.
                    if (dt.Rows[i]["kod1"].ToString() == "USD" && dt.Rows[i]["kod2"].ToString() == "GBP")
                    {
                        if (Ayar.dovizkuroto == "a") dt.Rows[i]["deger"] = Math.Round(result_all / result_gbp, Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero);
                        if (Ayar.dovizkuroto == "s") dt.Rows[i]["deger"] = Math.Round(result_als / result_gbl, Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero);
                        if (Ayar.dovizkuroto == "o") dt.Rows[i]["deger"] = Math.Round(Math.Round((result_all + result_als) / 2, Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero) / Math.Round((result_gbp + result_gbl) / 2, Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero), Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero);
                        dt.Rows[i]["islem"] = "e";
                    }

                    if (dt.Rows[i]["kod1"].ToString() == "GBP" && dt.Rows[i]["kod2"].ToString() == "USD")
                    {
                        if (Ayar.dovizkuroto == "a") dt.Rows[i]["deger"] = Math.Round(result_gbp / result_all, Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero);
                        if (Ayar.dovizkuroto == "s") dt.Rows[i]["deger"] = Math.Round(result_gbl / result_als, Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero);
                        if (Ayar.dovizkuroto == "o") dt.Rows[i]["deger"] = Math.Round(Math.Round((result_gbp + result_gbl) / 2, Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero) / Math.Round((result_all + result_als) / 2, Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero), Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero);
                        dt.Rows[i]["islem"] = "e";
                    }

                    if (dt.Rows[i]["kod1"].ToString() == "EUR" && dt.Rows[i]["kod2"].ToString() == "GBP")
                    {
                        if (Ayar.dovizkuroto == "a") dt.Rows[i]["deger"] = Math.Round(result_eur / result_gbp, Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero);
                        if (Ayar.dovizkuroto == "s") dt.Rows[i]["deger"] = Math.Round(result_eul / result_gbl, Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero);
                        if (Ayar.dovizkuroto == "o") dt.Rows[i]["deger"] = Math.Round(Math.Round((result_eur + result_eul) / 2, Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero) / Math.Round((result_gbp + result_gbl) / 2, Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero), Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero);
                        dt.Rows[i]["islem"] = "e";
                    }

                    if (dt.Rows[i]["kod1"].ToString() == "GBP" && dt.Rows[i]["kod2"].ToString() == "EUR")
                    {
                        if (Ayar.dovizkuroto == "a") dt.Rows[i]["deger"] = Math.Round(result_gbp / result_eur, Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero);
                        if (Ayar.dovizkuroto == "s") dt.Rows[i]["deger"] = Math.Round(result_gbl / result_eul, Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero);
                        if (Ayar.dovizkuroto == "o") dt.Rows[i]["deger"] = Math.Round(Math.Round((result_gbp + result_gbl) / 2, Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero) / Math.Round((result_eur + result_eul) / 2, Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero), Ayar.kurOndalikBasamak, MidpointRounding.AwayFromZero);
                        dt.Rows[i]["islem"] = "e";
                    }

                    // Set on every row, but stored only for rows marked "e" below. Each row takes
                    // its own DateTime.Now when the loop reaches it.
                    dt.Rows[i]["zaman"] = DateTime.Now;

                    // Only rows marked by one of the pair checks reach the database.
                    if (dt.Rows[i]["islem"].ToString() == "e")
                    {
                        // The UPDATE matches on kod1 and kod2 rather than on sira, so any rows
                        // sharing one pair all receive the same value.
                        dc.CommandText = "update kur set deger=@deger, zaman=@zaman where kod1=@kod1 and kod2=@kod2";
                        // deger is turned into text and parsed back with the current culture both
                        // times, so the decimal value survives the round trip.
                        dc.Parameters["@deger"].Value = Convert.ToDecimal(dt.Rows[i]["deger"].ToString());
                        // With the usual general date pattern, the text round trip drops the
                        // fractional seconds of DateTime.Now, so the stored zaman is in whole
                        // seconds.
                        dc.Parameters["@zaman"].Value = Convert.ToDateTime(dt.Rows[i]["zaman"].ToString());
                        dc.Parameters["@kod1"].Value = dt.Rows[i]["kod1"].ToString();
                        dc.Parameters["@kod2"].Value = dt.Rows[i]["kod2"].ToString();
                        // Set on every iteration. As with the select, the command must carry the
                        // pending transaction or SqlClient rejects it.
                        dc.Transaction = transaction;
                        // Runs at once inside the transaction; the change stays uncommitted until
                        // the loop finishes and Commit is reached.
                        dc.ExecuteNonQuery();
                    }
                }

                // Reached only when every row was processed without an exception; this is the
                // single point where the updates become permanent.
                transaction.Commit();
                // Resources are released by hand in both branches, since no using blocks wrap
                // them.
                dt.Dispose();
                da.Dispose();
                dc.Dispose();
                transaction.Dispose();
                con.Close();

                // A result flag read outside this method: 1 marks a committed update.
                kurGuncellemeBitti = 1;
                // Incremented only on success, after the commit and the close.
                Guncelle.kur++;
            }
            catch
            {
                // Any exception from the download, parsing, rounding, division or SQL lands here.
                // Disposing the uncommitted transaction rolls back the updates already executed,
                // so the table keeps its previous rates.
                dt.Dispose();
                da.Dispose();
                dc.Dispose();
                transaction.Dispose();
                con.Close();

                // 2 marks a failed run; the exception itself is neither kept nor rethrown.
                kurGuncellemeBitti = 2;
            }
        }

        #endregion

    }
}
