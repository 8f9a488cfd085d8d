/*
 * Builds up to three display strings for exchange rates from the kur table of a LocalDB database,
 * and provides helpers that format numbers and trim text. Both loaders open their own connection
 * to tt_base0.mdf in the application's data folder, read kod1, kod2 and deger ordered by sira, and
 * write the shared static fields kur1, kur2 and kur3 only from rows whose kod2 equals anaParaTuru.
 * The second loader takes the value from a matching row of a table the caller passes in, if there
 * is one, and otherwise uses the database value. Rate values go through kurformatliGosterim. If
 * formatting throws, each formatter returns the plain ToString result.
 */
using System;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace WeldaFen
{
    partial class Zalsatia
    {
        /// <summary>
        /// Slots are positional: rows 0, 1 and 2 map to kur1, kur2 and kur3, and a row whose kod2
        /// differs from anaParaTuru leaves its slot empty without moving later rows up. For
        /// example, with rows USD/TRY, EUR/USD, GBP/TRY and anaParaTuru "TRY", kur1 and kur3 are
        /// filled and kur2 stays "". Each string is kod1, then the formatted deger, then kod2,
        /// joined with no separator.
        /// </summary>
        public static void kurlariDegiskenlereYukle()
        {
            SqlConnection baglanti = new SqlConnection( @"Data Source=(LocalDB)\" + instanceName + @"; AttachDbFilename='" + Application.StartupPath + @"\data\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");

            baglanti.Open();
            DataTable kurDt = new DataTable();
            SqlDataAdapter kurDa = new SqlDataAdapter("select kod1,kod2,deger from kur order by sira", baglanti);
            kurDa.Fill(kurDt);
            // The fields are cleared first so a slot with no qualifying row does not keep a value
            // from an earlier call.
            kur1 = "";
            kur2 = "";
            kur3 = "";
            // The Count check avoids an index error when the table has fewer than three rows.
            // Convert.ToDecimal parses deger's text with the current culture and throws on
            // non-numeric text, which is not caught here.
            if (kurDt.Rows.Count > 0 && anaParaTuru == kurDt.Rows[0]["kod2"].ToString())
                kur1 = kurDt.Rows[0]["kod1"].ToString() + kurformatliGosterim(Convert.ToDecimal(kurDt.Rows[0]["deger"].ToString())) + kurDt.Rows[0]["kod2"].ToString();
            if (kurDt.Rows.Count > 1 && anaParaTuru == kurDt.Rows[1]["kod2"].ToString())
                kur2 = kurDt.Rows[1]["kod1"].ToString() + kurformatliGosterim(Convert.ToDecimal(kurDt.Rows[1]["deger"].ToString())) + kurDt.Rows[1]["kod2"].ToString();
            if (kurDt.Rows.Count > 2 && anaParaTuru == kurDt.Rows[2]["kod2"].ToString())
                kur3 = kurDt.Rows[2]["kod1"].ToString() + kurformatliGosterim(Convert.ToDecimal(kurDt.Rows[2]["deger"].ToString())) + kurDt.Rows[2]["kod2"].ToString();
            kurDt.Dispose();
            kurDa.Dispose();
            baglanti.Close();
        }


        /// <summary>
        /// The database rows and anaParaTuru still decide which slots are filled. kurDt only
        /// supplies the value for a pair that is already qualifying, and kurDt rows for any other
        /// pair are ignored. kurDt must be non-null whenever a database row qualifies, because the
        /// loop reads its Rows.
        /// </summary>
        public static void kurlariDegiskenlereYukle2(DataTable kurDt)
        {

            SqlConnection baglanti = new SqlConnection(@"Data Source=(LocalDB)\" + instanceName + @"; AttachDbFilename='" + Application.StartupPath + @"\data\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");

            baglanti.Open();
            DataTable ustkurDt = new DataTable();
      SqlDataAdapter kurDa = new SqlDataAdapter("select kod1,kod2,deger from kur order by sira", baglanti);
            kurDa.Fill(ustkurDt);
            kur1 = "";
            kur2 = "";
            kur3 = "";

            if (ustkurDt.Rows.Count > 0 && anaParaTuru == ustkurDt.Rows[0]["kod2"].ToString())
            {
                // flag records whether kurDt held the same kod1/kod2 pair. The break keeps the
                // first match, so later duplicates in kurDt are never used.
                bool flag = false; 
                for (int i = 0; i < kurDt.Rows.Count; i++)
                {

                    if (kurDt.Rows[i]["kod1"].ToString() == ustkurDt.Rows[0]["kod1"].ToString() &&
                        kurDt.Rows[i]["kod2"].ToString() == ustkurDt.Rows[0]["kod2"].ToString())
                    {

                        kur1 = kurDt.Rows[i]["kod1"].ToString() + kurformatliGosterim(Convert.ToDecimal(kurDt.Rows[i]["deger"].ToString())) + kurDt.Rows[i]["kod2"].ToString();
                        flag = true;
                        break;
                    }

                }

                // When no override was found, the value comes from the database row itself.
                if(flag==false)
                kur1 = ustkurDt.Rows[0]["kod1"].ToString() + kurformatliGosterim(Convert.ToDecimal(ustkurDt.Rows[0]["deger"].ToString())) + ustkurDt.Rows[0]["kod2"].ToString();
            }


            // Same matching and fallback as the first slot, applied to database row 1 and kur2.
            if (ustkurDt.Rows.Count > 1 && anaParaTuru == ustkurDt.Rows[1]["kod2"].ToString())
            {
                bool flag = false;
                for (int i = 0; i < kurDt.Rows.Count; i++)
                {

                    if (kurDt.Rows[i]["kod1"].ToString() == ustkurDt.Rows[1]["kod1"].ToString() &&
                        kurDt.Rows[i]["kod2"].ToString() == ustkurDt.Rows[1]["kod2"].ToString())
                    {

                        kur2 = kurDt.Rows[i]["kod1"].ToString() + kurformatliGosterim(Convert.ToDecimal(kurDt.Rows[i]["deger"].ToString())) + kurDt.Rows[i]["kod2"].ToString();
                        flag = true;
                        break;
                    }

                }
                if (flag == false)
                    kur2 = ustkurDt.Rows[1]["kod1"].ToString() + kurformatliGosterim(Convert.ToDecimal(ustkurDt.Rows[1]["deger"].ToString())) + ustkurDt.Rows[1]["kod2"].ToString();


            }

            // Same again for database row 2 and kur3.
            if (ustkurDt.Rows.Count > 2 && anaParaTuru == ustkurDt.Rows[2]["kod2"].ToString())
            {
                bool flag = false;
                for (int i = 0; i < kurDt.Rows.Count; i++)
                {

                    if (kurDt.Rows[i]["kod1"].ToString() == ustkurDt.Rows[2]["kod1"].ToString() &&
                        kurDt.Rows[i]["kod2"].ToString() == ustkurDt.Rows[2]["kod2"].ToString())
                    {

                        kur3 = kurDt.Rows[i]["kod1"].ToString() + kurformatliGosterim(Convert.ToDecimal(kurDt.Rows[i]["deger"].ToString())) + kurDt.Rows[i]["kod2"].ToString();
                        flag = true;
                        break;
                    }

                }
                if (flag == false)
                    kur3 = ustkurDt.Rows[2]["kod1"].ToString() + kurformatliGosterim(Convert.ToDecimal(ustkurDt.Rows[2]["deger"].ToString())) + ustkurDt.Rows[2]["kod2"].ToString();


            }
            ustkurDt.Dispose();
            kurDa.Dispose();
            baglanti.Close();
        }

        /// <summary>
        /// Rounds to Ayar.miktarOndalikBasamak digits with halves rounded away from zero, so 2.345
        /// with 2 digits gives 2.35. The result has no group separators. Text that cannot be parsed
        /// comes back unchanged.
        /// </summary>
        public static string miktarondalikbasamakAyarla(string girenDeger)
        {
            string cikanDeger = girenDeger;
            try
            {
                cikanDeger = Math.Round(Convert.ToDecimal(girenDeger), Ayar.miktarOndalikBasamak, MidpointRounding.AwayFromZero).ToString();
            }
            catch
            {
            }
            return cikanDeger;
        }

        /// <summary>
        /// N2 adds group separators and two decimals, so 1234.5 gives "1,234.50" under an en-US
        /// culture.
        /// </summary>
        public static string paraformatliGosterim2(decimal girenDeger)
        {
            string cikanDeger = girenDeger.ToString();
            try
            {
                cikanDeger = String.Format("{0:N2}", girenDeger);
            }
            catch
            {
            }
            return cikanDeger;
        }
        /// <summary>
        /// The same as the two-decimal version but with four places, so 1.5 gives "1.5000".
        /// </summary>
        public static string paraformatliGosterim4(decimal girenDeger)
        {
            string cikanDeger = girenDeger.ToString();
            try
            {
                cikanDeger = String.Format("{0:N4}", girenDeger);
            }
            catch
            {
            }
            return cikanDeger;
        }
        /// <summary>
        /// The digit count from Ayar.paraOndalikBasamak is spliced into the format string, so a
        /// value of 3 builds "{0:N3}".
        /// </summary>
        public static string paraformatliGosterimDefault(decimal girenDeger)
        {
            string cikanDeger = girenDeger.ToString();
            try
            {
                cikanDeger = String.Format("{0:N" + Ayar.paraOndalikBasamak.ToString() + "}", girenDeger);
            }
            catch
            {
            }
            return cikanDeger;
        }

        /// <summary>
        /// Uses Ayar.kurOndalikBasamak, so every rate string built by the loaders shares this
        /// precision.
        /// </summary>
        public static string kurformatliGosterim(decimal girenDeger)
        {
            string cikanDeger = girenDeger.ToString();
            try
            {
                cikanDeger = String.Format("{0:N" + Ayar.kurOndalikBasamak.ToString() + "}", girenDeger);
            }
            catch
            {
            }
            return cikanDeger;
        }

        public static string miktarformatliGosterimDefault(decimal girenDeger)
        {
            string cikanDeger = girenDeger.ToString();
            try
            {
                cikanDeger = String.Format("{0:N" + Ayar.miktarOndalikBasamak.ToString() + "}", girenDeger);
            }
            catch
            {
            }
            return cikanDeger;
        }

        /// <summary>
        /// Removes every line feed and carriage return wherever they appear, so "a\r\nb" becomes
        /// "ab". Null input throws.
        /// </summary>
        public static string chr1013Kaldir(string girenDeger)
        {
            string cikanDeger = girenDeger.Replace((((char)10)).ToString(), "").Replace((((char)13)).ToString(), "");
            return cikanDeger;
        }
       
        
        /// <summary>
        /// Keeps only the first uzunluk characters, and shorter strings are returned as they are.
        /// uzunluk must be non-negative, otherwise Substring throws.
        /// </summary>
        public static string textuzunlukAyarla(string girenDeger, int uzunluk)
        {
    string cikanDeger = girenDeger;
    if (cikanDeger.Length > uzunluk) cikanDeger = cikanDeger.Substring(0, uzunluk);

            return cikanDeger;
        }
    }
}
