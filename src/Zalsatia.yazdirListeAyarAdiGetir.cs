/*
 * Static helpers on Zalsatia that do four jobs: clear the four Ayar series settings whose value
 * has no matching eseri row, generate the next code for a table column, convert between depot
 * names and ids, and support print layouts. For print layouts they convert units, parse stored
 * layout strings and fill combo boxes with localized texts from dil.Get. Each database method
 * opens its own LocalDB connection built from instanceName and Application.StartupPath. The series
 * cleanup uses tt_base0.mdf, while the code and depot helpers use the file named by
 * sirketdosyaadi. Many methods swallow exceptions and return a fixed fallback such as "1", -1, "",
 * 0 or "0tw", so callers get no error and must recognize these values themselves.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace WeldaFen
{
    internal partial class Zalsatia
    {
        #region Ayarsız Seri Silme Metodları

            // eFatura/eArşiv/eİrsaliye Ayarı Varda Serisi Boşsa Ayarı Sıfırla
            public static void efSeriYoksaAyariSil()
            {
                // This opens tt_base0.mdf in the data folder, not the company file named by
                // sirketdosyaadi that the other database helpers use. Open and the Fill below sit
                // outside the try, so a connection or query failure reaches the caller with the
                // wait cursor still set.
                SqlConnection ekbaglan = new SqlConnection(@"Data Source=(LocalDB)\" + instanceName + ";" + "AttachDbFilename='" + Application.StartupPath + @"\data\tt_base0.mdf';" + "Integrated Security=True;Connect Timeout=30; Encrypt=False");
                ekbaglan.Open();
                Cursor.Current = Cursors.WaitCursor;
                System.Data.DataTable dt = new System.Data.DataTable();
                // All eseri rows are loaded once and then scanned in memory for each of the four
                // settings. The tur letters f, a, h and i choose which kind of row each setting is
                // matched against.
                SqlDataAdapter da = new SqlDataAdapter("select tur,seri from eseri", ekbaglan);
                da.Fill(dt);
                SqlCommand cm = new SqlCommand();

                // Each flag starts false and is set only when a matching row is found. A setting
                // that is already empty skips its scan, so its flag stays false and it is
                // rewritten to empty below, which leaves it as it was.
                bool fserivar = false;
                bool aserivar = false;
                bool iherivar = false;
                bool iserivar = false;

                if (Ayar.ef_efaser != "")
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Matching is exact, case-sensitive string equality on both columns. For
                        // example, a setting of "ABC" matches a row with tur f and seri ABC, but
                        // not one with seri abc or one with tur a.
                        if (dt.Rows[i]["tur"].ToString() == "f" && dt.Rows[i]["seri"].ToString() == Ayar.ef_efaser)
                        {
                            fserivar = true;
                            break;
                        }
                    }
                }

                if (Ayar.ef_earser != "")
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (dt.Rows[i]["tur"].ToString() == "a" && dt.Rows[i]["seri"].ToString() == Ayar.ef_earser)
                        {
                            aserivar = true;
                            break;
                        }
                    }
                }

                if (Ayar.ef_eihser != "")
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (dt.Rows[i]["tur"].ToString() == "h" && dt.Rows[i]["seri"].ToString() == Ayar.ef_eihser)
                        {
                            iherivar = true;
                            break;
                        }
                    }
                }

                if (Ayar.ef_eirser != "")
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        if (dt.Rows[i]["tur"].ToString() == "i" && dt.Rows[i]["seri"].ToString() == Ayar.ef_eirser)
                        {
                            iserivar = true;
                            break;
                        }
                    }
                }

                // One command and one @degstr parameter serve all four updates. Only CommandText
                // changes between them, and the value is set to empty each time.
                cm.Connection = ekbaglan;
                cm.Parameters.Add("@degstr", SqlDbType.VarChar);
                try
                {
                    if (!fserivar)
                    {
                        // The stored settings row is cleared first and then the in-memory Ayar
                        // field, so both agree after the call. The field is cleared only if the
                        // update did not throw.
                        cm.CommandText = "update ayarlar set degstr=@degstr where ayar='ef_efaser'";
                        cm.Parameters["@degstr"].Value = "";
                        cm.ExecuteNonQuery();
                        Ayar.ef_efaser = "";
                    }

                    if (!aserivar)
                    {
                        cm.CommandText = "update ayarlar set degstr=@degstr where ayar='ef_earser'";
                        cm.Parameters["@degstr"].Value = "";
                        cm.ExecuteNonQuery();
                        Ayar.ef_earser = "";
                    }

                    if (!iherivar)
                    {
                        cm.CommandText = "update ayarlar set degstr=@degstr where ayar='ef_eihser'";
                        cm.Parameters["@degstr"].Value = "";
                        cm.ExecuteNonQuery();
                        Ayar.ef_eihser = "";
                    }

                    if (!iserivar)
                    {
                        cm.CommandText = "update ayarlar set degstr=@degstr where ayar='ef_eirser'";
                        cm.Parameters["@degstr"].Value = "";
                        cm.ExecuteNonQuery();
                        Ayar.ef_eirser = "";
                    }
                }
                catch
                {
                    // A failed update skips every update after it, and the exception is not passed
                    // on. This cleanup and the one after the block both run in that case.
                    dt.Dispose();
                    da.Dispose();
                    cm.Dispose();
                    ekbaglan.Close();
                    Cursor.Current = Cursors.Default;
                }

                dt.Dispose();
                da.Dispose();
                cm.Dispose();
                ekbaglan.Close();
                Cursor.Current = Cursors.Default;
            }

        #endregion

        #region Otomatik Kod Verme Metodları

            //Büyük/Küçük Harf Ayrımlı Kodlar İçin
            public static string otomatikKodVerYs(string tabloadi, string alanadi, string parametre)
            {
                // The result is the next code after the highest numeric part found in one column,
                // keeping the non-digit characters of that row. "1" is returned when the query
                // yields no rows or any step throws, because the outer catch swallows everything.
                Cursor.Current = Cursors.WaitCursor;
                string sonuc = "1";
                try
                {
                    SqlConnection antbaglan = new SqlConnection(@"Data Source=(LocalDB)\" + instanceName + ";" + "AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "';" + "Integrated Security=True;Connect Timeout=30; Encrypt=False");
                    antbaglan.Open();
                    System.Data.DataTable dt = new System.Data.DataTable();

                    SqlDataAdapter da;
                    // When parametre is given it is appended as a raw WHERE clause, and alanadi
                    // and tabloadi are inserted exactly as written. Callers therefore pass SQL
                    // text here, not values.
                    if (parametre == "")
                        da = new SqlDataAdapter("select " + alanadi + " from " + tabloadi, antbaglan);
                    else
                        da = new SqlDataAdapter("select " + alanadi + " from " + tabloadi + " where " + parametre, antbaglan);

                    da.Fill(dt);

                    // Two helper columns hold, for each row, its non-digit characters and its
                    // digits read as one number. This lets the rows be sorted numerically rather
                    // than as text, where "9" would sort after "12".
                    dt.Columns.Add("stralan", typeof(string));
                    dt.Columns.Add("intalan", typeof(Int64));

                    string tmpstr = "";
                    string tmpstralan = "";
                    Int64 tmpintalan = 0;

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        tmpstr = "";
                        tmpstralan = "";
                        tmpintalan = 0;
                        // Characters are split by Char.IsNumber into digits and everything else,
                        // keeping the order within each part. For example, "A1B2" gives stralan
                        // "AB" with digit text "12", and "F007" gives "F" with "007".
                        char[] dtchars = dt.Rows[i][alanadi].ToString().ToCharArray();
                        for (int j = 0; j < dt.Rows[i][alanadi].ToString().Length; j++)
                        {
                            if (Char.IsNumber(dtchars[j]))
                                tmpstr += dtchars[j].ToString();
                            else
                                tmpstralan += dtchars[j].ToString();
                        }

                        try
                        {
                            // A failed conversion leaves 0. This happens when no digits were
                            // found, when the digits exceed the Int64 range, or when Char.IsNumber
                            // accepted characters the conversion cannot parse. A DBNull value
                            // reads as empty text, so it also becomes 0 with an empty prefix.
                            tmpintalan = Convert.ToInt64(tmpstr);
                        }
                        catch
                        { }

                        // Both helper columns are filled on every row, so a row without digits
                        // still takes part in the sort, as 0.
                        dt.Rows[i]["intalan"] = tmpintalan;
                        dt.Rows[i]["stralan"] = tmpstralan;
                    }

                    DataView dv = dt.DefaultView;
                    // Sorting on intalan descending puts the row with the largest numeric part
                    // first, and only that row's prefix is kept. With "AB12", "AB9" and "X100" the
                    // numbers are 12, 9 and 100, so the result is "X101". Leading zeros are lost,
                    // so "F007" alone yields "F8".
                    dv.Sort = "intalan desc";
                    DataTable sortedDT = dv.ToTable();
                    // With no rows, Rows[0] throws and the catch leaves sonuc at "1". If every row
                    // parsed to 0, the result is the prefix of whichever row sorts first, followed
                    // by 1.
                    sonuc = sortedDT.Rows[0]["stralan"].ToString() + (Convert.ToInt64(sortedDT.Rows[0]["intalan"]) + 1).ToString();

                    dt.Dispose();
                    da.Dispose();
                    antbaglan.Close();
                }
                catch
                { }
                // The cursor is restored outside the try, so it is also reset after a swallowed
                // failure.
                Cursor.Current = Cursors.Default;
                return sonuc;
            }

            //Büyük/Küçük Harf Ayrımsız Kodlar İçin
            public static string otomatikKodVerNs(string tabloadi, string alanadi, string parametre)
            {
                // This runs the same query and sort as otomatikKodVerYs, but the whole column
                // value must convert to a number, and the result carries no letter prefix.
                Cursor.Current = Cursors.WaitCursor;
                string sonuc = "1";
                try
                {
                    SqlConnection antbaglan = new SqlConnection(@"Data Source=(LocalDB)\" + instanceName + ";" + "AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "';" + "Integrated Security=True;Connect Timeout=30; Encrypt=False");
                    antbaglan.Open();
                    System.Data.DataTable dt = new System.Data.DataTable();

                    SqlDataAdapter da;
                    if (parametre == "")
                        da = new SqlDataAdapter("select " + alanadi + " from " + tabloadi, antbaglan);
                    else
                        da = new SqlDataAdapter("select " + alanadi + " from " + tabloadi + " where " + parametre, antbaglan);

                    da.Fill(dt);

                    dt.Columns.Add("intalan", typeof(Int64));

                    Int64 tmpintalan = 0;

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        tmpintalan = 0;
                        try
                        {
                            // Convert.ToInt64 works on the value as stored: numeric columns
                            // convert directly, and text must be a whole number. Anything else,
                            // such as "A5", DBNull or an out-of-range value, stays 0. For "7",
                            // "12" and "abc" the numbers are 7, 12 and 0.
                            tmpintalan = Convert.ToInt64(dt.Rows[i][alanadi]);
                        }
                        catch
                        { }

                        dt.Rows[i]["intalan"] = tmpintalan;
                    }

                    DataView dv = dt.DefaultView;
                    dv.Sort = "intalan desc";
                    DataTable sortedDT = dv.ToTable();
                    // The result is the largest number plus one, so the example above returns
                    // "13". A column with no convertible values returns "1", the same as an empty
                    // table does through the catch.
                    sonuc = (Convert.ToInt64(sortedDT.Rows[0]["intalan"]) + 1).ToString();

                    dt.Dispose();
                    da.Dispose();
                    antbaglan.Close();
                }
                catch
                { }
                Cursor.Current = Cursors.Default;
                return sonuc;
            }


        #endregion

        #region Depo İşlemleri

            //Depo ismine göre depo id sini alır
            //Depo bulunmazsa-1, ana depo ise 0 verir
            public static int depoIdGetir(string depoadi)
            {
                // id stays 0 when depoadi equals the localized main-depot text, so that name maps
                // to 0 without a query. depoAdiGetir maps 0 back to the same text, so the two
                // calls round-trip.
                int id = 0;
                SqlConnection deghglanti = new SqlConnection(@"Data Source=(LocalDB)\" + instanceName + ";" + "AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "';" + "Integrated Security=True;Connect Timeout=30; Encrypt=False");
                // Open is outside the try, so a connection failure is not turned into -1 and
                // reaches the caller instead.
                deghglanti.Open();
                try
                {
                    if (depoadi != Zalsatia.dil.Get("Standart", "anadepo"))
                    {
                        System.Data.DataTable dt = new System.Data.DataTable();
                        SqlDataAdapter da = new SqlDataAdapter();
                        // The name is passed as a parameter. There is no ORDER BY, so when names
                        // are duplicated the id is that of whichever matching row the server
                        // returns first.
                        da = new SqlDataAdapter("select id from depolar where adi = @adi", deghglanti);
                        da.SelectCommand.Parameters.AddWithValue("@adi", depoadi);
                        da.Fill(dt);
                        // No matching row makes Rows[0] throw, and the catch turns that into -1. A
                        // null or non-numeric id ends the same way.
                        id = Convert.ToInt32(dt.Rows[0]["id"]);
                        dt.Dispose();
                        da.Dispose();
                    }
                }
                catch
                {
                    deghglanti.Close();
                    id = -1;
                }
                deghglanti.Close();
                // The result is 0 for the main depot, the found id otherwise, or -1 when the
                // lookup throws.
                return id;
            }

            //Depo id sine göre depo ismini getirir. Ana depo ise ana depo yazısını verir.
            public static string depoAdiGetir(int depoid)
            {
                string adi = "";
                SqlConnection deghglanti = new SqlConnection(@"Data Source=(LocalDB)\" + instanceName + ";" + "AttachDbFilename='" + Application.StartupPath + @"\data\" + Zalsatia.sirketdosyaadi + "';" + "Integrated Security=True;Connect Timeout=30; Encrypt=False");
                deghglanti.Open();
                try
                {
                    // Id 0 stands for the main depot and returns its localized text without a
                    // query. Every other id, including a negative one, is looked up.
                    if (depoid == 0)
                    {
                        adi = Zalsatia.dil.Get("Standart", "anadepo");
                    }
                    else
                    {
                        System.Data.DataTable dt = new System.Data.DataTable();
                        SqlDataAdapter da = new SqlDataAdapter();
                        da = new SqlDataAdapter("select adi from depolar where id = @id", deghglanti);
                        da.SelectCommand.Parameters.AddWithValue("@id", depoid);
                        da.Fill(dt);
                        // A missing id throws here, and the catch leaves adi empty, so callers get
                        // "" rather than an error. A null adi column also reads as "".
                        adi = dt.Rows[0]["adi"].ToString();
                        dt.Dispose();
                        da.Dispose();
                    }
                }
                catch
                {
                    deghglanti.Close();
                }
                deghglanti.Close();
                return adi;
            }

            //Depo adı depox şeklinde mi kontrol eder.
            public static bool depoAdiVarmi(string depoadi)
            {
                // This returns true for the literal "anadepo" or for any text whose first four
                // characters are "depo", compared case-sensitively. "depo" and "depo12" pass,
                // while "Depo1" and "dep" fail. It checks the fixed key, not the localized
                // main-depot text that depoIdGetir compares against.
                bool durum = false;

                if (depoadi == "anadepo")
                    durum = true;

                // Length > 3 guards the Substring, so shorter names fail instead of throwing. A
                // null name throws here, because Length is read without a null check.
                if (depoadi.Length > 3 && depoadi.Substring(0, 4) == "depo")
                    durum = true;

                return durum;
            }

        #endregion

        #region Yazdırma Metodları

            /// <summary>
            /// Only the keys listed below are accepted, and each is looked up in the FormAyarYazLis
            /// section under its own name. The keys are distinct, so at most one branch assigns a
            /// value, even though every if is tested.
            /// </summary>
            public static string yazdirListeAyarAdiGetir(string adi)
            {
                string gelenadi = "";

                if (adi == "cariliste")
                    gelenadi = dil.Get("FormAyarYazLis", "cariliste");

                if (adi == "urunliste")
                    gelenadi = dil.Get("FormAyarYazLis", "urunliste");

                if (adi == "urunharliste")
                    gelenadi = dil.Get("FormAyarYazLis", "urunharliste");

                if (adi == "kasaliste")
                    gelenadi = dil.Get("FormAyarYazLis", "kasaliste");

                if (adi == "kasaharliste")
                    gelenadi = dil.Get("FormAyarYazLis", "kasaharliste");

                if (adi == "bankaliste")
                    gelenadi = dil.Get("FormAyarYazLis", "bankaliste");

                if (adi == "bankaharliste")
                    gelenadi = dil.Get("FormAyarYazLis", "bankaharliste");

                if (adi == "kkartiliste")
                    gelenadi = dil.Get("FormAyarYazLis", "kkartiliste");

                if (adi == "kkartiharliste")
                    gelenadi = dil.Get("FormAyarYazLis", "kkartiharliste");

                if (adi == "cekliste")
                    gelenadi = dil.Get("FormAyarYazLis", "cekliste");

                if (adi == "senetliste")
                    gelenadi = dil.Get("FormAyarYazLis", "senetliste");

                if (adi == "carihesap1")
                    gelenadi = dil.Get("FormAyarYazLis", "carihesap1");

                if (adi == "carihesap1u")
                    gelenadi = dil.Get("FormAyarYazLis", "carihesap1u");

                if (adi == "carihesap2")
                    gelenadi = dil.Get("FormAyarYazLis", "carihesap2");

                if (adi == "carihesap2u")
                    gelenadi = dil.Get("FormAyarYazLis", "carihesap2u");

                if (adi == "carihesap3")
                    gelenadi = dil.Get("FormAyarYazLis", "carihesap3");

                if (adi == "carihesap4")
                    gelenadi = dil.Get("FormAyarYazLis", "carihesap4");

                if (adi == "personelliste")
                    gelenadi = dil.Get("FormAyarYazLis", "personelliste");

                if (adi == "personelharliste")
                    gelenadi = dil.Get("FormAyarYazLis", "personelharliste");

                if (adi == "siptekliste")
                    gelenadi = dil.Get("FormAyarYazLis", "siptekliste");

                if (adi == "sipteklisteu")
                    gelenadi = dil.Get("FormAyarYazLis", "sipteklisteu");

                if (adi == "raporhareket")
                    gelenadi = dil.Get("FormAyarYazLis", "raporhareket");

                if (adi == "raporalsathareket")
                    gelenadi = dil.Get("FormAyarYazLis", "raporalsathareket");

                if (adi == "raporhareketu")
                    gelenadi = dil.Get("FormAyarYazLis", "raporhareketu");

                if (adi == "raporurunhareket")
                    gelenadi = dil.Get("FormAyarYazLis", "raporurunhareket");

                if (adi == "raporurunsevhareket")
                    gelenadi = dil.Get("FormAyarYazLis", "raporurunsevhareket");

                if (adi == "raporkarzarar")
                    gelenadi = dil.Get("FormAyarYazLis", "raporkarzarar");

                if (adi == "raporbakiye")
                    gelenadi = dil.Get("FormAyarYazLis", "raporbakiye");

                if (adi == "raporbabs")
                    gelenadi = dil.Get("FormAyarYazLis", "raporbabs");

                if (adi == "raporalver")
                    gelenadi = dil.Get("FormAyarYazLis", "raporalver");

                if (adi == "raporkdv")
                    gelenadi = dil.Get("FormAyarYazLis", "raporkdv");

                if (adi == "raporsonisl")
                    gelenadi = dil.Get("FormAyarYazLis", "raporsonisl");

                if (adi == "rapordepo")
                    gelenadi = dil.Get("FormAyarYazLis", "rapordepo");

                if (adi == "rapordeposev")
                    gelenadi = dil.Get("FormAyarYazLis", "rapordeposev");

                if (adi == "raporstokerkuyr")
                    gelenadi = dil.Get("FormAyarYazLis", "raporstokerkuyr");

                if (adi == "raporstoktandeg")
                    gelenadi = dil.Get("FormAyarYazLis", "raporstoktandeg");

                if (adi == "depoislemliste")
                    gelenadi = dil.Get("FormAyarYazLis", "depoislemliste");

                if (adi == "uretimislemliste")
                    gelenadi = dil.Get("FormAyarYazLis", "uretimislemliste");

                if (adi == "carihesapurutop")
                    gelenadi = dil.Get("FormAyarYazLis", "carihesapurutop");

                if (adi == "carihesaptakvim")
                    gelenadi = dil.Get("FormAyarYazLis", "carihesaptakvim");

                if (adi == "logkayit")
                    gelenadi = dil.Get("FormAyarYazLis", "logkayit");

                // For example, "kasaliste" returns the FormAyarYazLis text for kasaliste, while
                // "kasa" or a null argument returns "".
                return gelenadi;
            }

            public static string[,] yazdirAyarVeriDiziyeAt(string giren_deg)
            {
                // Ayar metnini önce / ile objelere, sonra her objeyi * ile parametrelerine böleceğiz.

                string[] ayrac_obj = giren_deg.Split("/".ToCharArray());
                // The array has one row per '/'-separated segment and three columns for the first
                // three '*'-separated parameters. A trailing '/' adds an empty last segment, so
                // "ad*10*20/" gives two rows: [ad, 10, 20] and a row of nulls. A null input throws
                // at the Split above, which is outside any try.
                string[,] atanacak_obj = new string[ayrac_obj.Length, 3];

                for (int i = 0; i < ayrac_obj.Length; i++)
                {
                    // Empty segments are skipped and their three cells stay null, so callers must
                    // handle null entries.
                    if (ayrac_obj[i] != "")
                    {
                        try
                        {
                            // Parameters beyond the third are dropped. With fewer than three, the
                            // cells filled before the missing index keep their values and the rest
                            // stay null, so "ad*10" gives [ad, 10, null]. The exception from the
                            // missing index is swallowed.
                            string[] ayrac_obj_param = ayrac_obj[i].Split("*".ToCharArray());

                            atanacak_obj[i, 0] = ayrac_obj_param[0];
                            atanacak_obj[i, 1] = ayrac_obj_param[1];
                            atanacak_obj[i, 2] = ayrac_obj_param[2];
                        }
                        catch { }
                    }
                }

                // The row count is the number of '/' characters plus one, so row indexes line up
                // with segment positions in the input, empty segments included.
                return atanacak_obj;
            }

            // mmtopixel metod
            // Objeleri yazdırırken objelerin uzunluk hesabımız mm ile hesaplanıyor ama yazdırırken pixel olarak yapıyoruz. Bu yüzden çevirme metodu kullanıyoruz.
            // giren_deg = 210 mm
            // return_deg = 794 pixel
            public static int cevir_mmtopixel(decimal giren_deg)
            {
                // Trace for 210 mm: 210 × 56.692913386 = 11905.51, times 0.066666667 is 793.70,
                // which rounds to 794. The first factor is the one cevir_mmtotwip uses, so this
                // pixel value is that twip value divided by about 15.
                int cikan_deg = 0;

                try
                {
                    decimal cikan_deg_de = giren_deg;

                    cikan_deg_de = cikan_deg_de * Convert.ToDecimal(56.692913386);
                    cikan_deg_de = Math.Round(cikan_deg_de * Convert.ToDecimal(0.066666667), 0, MidpointRounding.AwayFromZero);

                    // Any failure, such as a result beyond the Int32 range, is swallowed and
                    // returns 0. Negative input rounds away from zero to a negative result.
                    cikan_deg = Convert.ToInt32(cikan_deg_de);
                }
                catch { }

                return cikan_deg;
            }

            // pixeltomm
            // Mesela sayfaları örnek sayfasından sürüklerken yukarı aşağı yazdıralım diye sayfa yükseklik ayarlarını pixel olarak aldık. Bunu mm'ye çeviriyoruz.
            // giren_deg = 793 pixel
            // return_deg = 209.8 mm

            public static decimal cevir_pixeltomm(decimal giren_deg)
            {
                // This reverses cevir_mmtopixel within rounding: × 15 undoes the 0.066666667 step,
                // and 0.017638889 is about 1 / 56.692913386. Trace for 793: 793 × 15 = 11895, then
                // × 0.017638889 = 209.81, which rounds to 209.8. The round trip 210 mm → 794 px →
                // 210.1 mm shows the drift caused by whole pixels.
                decimal cikan_deg = 0;

                try
                {
                    decimal cikan_deg_de = giren_deg;

                    cikan_deg_de = cikan_deg_de * 15;
                    cikan_deg_de = Math.Round(cikan_deg_de * Convert.ToDecimal(0.017638889), 1, MidpointRounding.AwayFromZero);

                    cikan_deg = cikan_deg_de;
                }
                catch { }

                return cikan_deg;
            }

            public static double cevir_pixeltomm_do(double giren_deg)
            {
                // This repeats the steps of cevir_pixeltomm using double, so 793 again gives
                // 209.8. The catch leaves 0 on failure.
                double cikan_deg = 0;

                try
                {
                    double cikan_deg_de = giren_deg;

                    cikan_deg_de = cikan_deg_de * 15;
                    cikan_deg_de = Math.Round(cikan_deg_de * Convert.ToDouble(0.017638889), 1, MidpointRounding.AwayFromZero);

                    cikan_deg = cikan_deg_de;
                }
                catch { }

                return cikan_deg;
            }

            // cevir_mmtotwip
            // Sayfa Yazdırma Boyutu için mm -> twip çevirmek için kullanıyoruz.
            // giren_deg = 210 mm
            // return_deg = 11906 tw
            public static string cevir_mmtotwip(decimal giren_deg)
            {
                // The result is text with a tw suffix, and "0tw" on failure. 210 × 56.692913386 =
                // 11905.51, which rounds away from zero to 11906 with no decimal places, so the
                // text is "11906tw".
                string cikan_deg = "0tw";

                try
                {
                    decimal cikan_deg_de = giren_deg;

                    cikan_deg_de = cikan_deg_de * Convert.ToDecimal(56.692913386);
                    cikan_deg_de = Math.Round(cikan_deg_de, 0, MidpointRounding.AwayFromZero);

                    cikan_deg = cikan_deg_de.ToString() + "tw";
                }
                catch { }

                return cikan_deg;
            }

            public static int cevir_mmtoprntinc(decimal giren_deg)
            {
                // The value is multiplied by 3.937 and rounded to a whole number, away from zero
                // at .5, so 210 gives 826.77 and then 827. A result beyond the Int32 range is
                // swallowed and returns 0.
                int cikan_deg = 0;

                try
                {                    
                    decimal cikan_deg_de = Math.Round((giren_deg * Convert.ToDecimal(3.937)), 0, MidpointRounding.AwayFromZero);
                    cikan_deg = Convert.ToInt32(cikan_deg_de);
                }
                catch { }
                
                return cikan_deg;
            }

            //Combobox load metodları

            public static void fontComboBoxYukle(ComboBox comboboxadi)
            {
                // Clearing first means a repeated call replaces the list instead of adding to it.
                // Families whose Name is empty are skipped.
                comboboxadi.Items.Clear();
                foreach (System.Drawing.FontFamily ff_tmp in System.Drawing.FontFamily.Families)
                {
                    if (ff_tmp.Name != "")
                        comboboxadi.Items.Add(ff_tmp.Name);
                }
            }

            public static void yaziBoyComboBoxYukle(ComboBox comboboxadi)
            {
                comboboxadi.Items.Clear();
                // The sizes 4 through 25 are added as text after a clear. The bound is exclusive,
                // so 26 is not offered.
                for (int i = 4; i < 26; i++)
                {
                    comboboxadi.Items.Add(i.ToString());
                }
            }

            public static void yazdirObjeComboBoxYukle_b(ComboBox comboboxadi)
            {
                // Unlike the two loaders above, this does not clear the list, so existing items
                // stay in front and a second call appends the whole set again. Texts come from the
                // FormAyarYazBel section, grouped by key prefix in the order ust_, urun_, alt_.
                // The shown text is localized, but the item order is fixed by these calls.
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "ust_antet1"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "ust_antet2"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "ust_antet3"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "ust_antetr"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "ust_sayfano"));
                
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "ust_carikod"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "ust_cariadi"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "ust_unvan"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "ust_faturaadres"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "ust_sevkadres"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "ust_vd"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "ust_vn"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "ust_tel1"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "ust_tel2"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "ust_eposta"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "ust_web"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "ust_bilgi1"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "ust_bilgi2"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "ust_bilgi3"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "ust_bilgi4"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "ust_bilgi5"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "ust_irsaliyeno"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "ust_irsaliyetarih"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "ust_fiilisevktarih"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "ust_faturano"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "ust_faturatarih"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "ust_duzenlemetarih"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "ust_duzenlemesaat"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "ust_siparisno"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "ust_sonodetarih"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "ust_gecerlitarih"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "ust_aciklama1"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "ust_aciklama2"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "urun_satirno"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "urun_adi"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "urun_kod"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "urun_ozel1"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "urun_ozel2"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "urun_ozel3"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "urun_ozel4"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "urun_ozel5"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "urun_grup"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "urun_barkodno"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "urun_aciklama"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "urun_kdv"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "urun_otv"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "urun_oiv"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "urun_tevkifat"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "urun_iskonto"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "urun_miktar"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "urun_olcu"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "urun_birimfiyat"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "urun_birimfiyatd"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "urun_toplamfiyat"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "urun_toplamfiyatd"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "urun_paraturu"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "urun_hamfiyat"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "urun_hamparaturu"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_toplam"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_iskonto"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_aratoplam"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_kdvoran1"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_kdvoran2"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_kdvoran3"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_kdvoran4"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_kdvmatrah1"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_kdvmatrah2"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_kdvmatrah3"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_kdvmatrah4"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_kdvtutar1"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_kdvtutar2"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_kdvtutar3"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_kdvtutar4"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_otvoran1"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_otvoran2"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_otvmatrah1"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_otvmatrah2"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_otvtutar1"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_otvtutar2"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_oivoran1"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_oivoran2"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_oivmatrah1"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_oivmatrah2"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_oivtutar1"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_oivtutar2"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_tevkifatoncesiaratoplam"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_tevkifatmatrah1"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_tevkifatmatrah2"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_tevkifattevkiforan1"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_tevkifattevkiforan2"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_tevkifattevkiftutar1"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_tevkifattevkiftutar2"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_tevkifatbeyanoran1"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_tevkifatbeyanoran2"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_tevkifatbeyantutar1"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_tevkifatbeyantutar2"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_geneltoplam"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_yuvarlama"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_yuvarlamasonrasigeneltoplam"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_paraturu"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_yazigeneltoplam"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_kur1"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_kur2"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_kur3"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_oncekibakiye"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_sonbakiye"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_bakiyeparaturu"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_aciklama1"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_aciklama2"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_aciklama3"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_aciklama4"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_aciklama5"));
            }

            public static void yazdirIlisikObjeComboBoxYukle_b(ComboBox comboboxadi)
            {
                // The first entry comes from the Standart section, and the rest reuse alt_ keys
                // from yazdirObjeComboBoxYukle_b, so their texts match the items there. This list
                // is also filled without clearing.
                comboboxadi.Items.Add(dil.Get("Standart", "faturaayar_iliskiliyok"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_toplam"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_iskonto"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_aratoplam"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_kdvtutar1"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_kdvtutar2"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_kdvtutar3"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_kdvtutar4"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_otvtutar1"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_otvtutar2"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_oivtutar1"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_oivtutar2"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_tevkifattevkiftutar1"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_tevkifattevkiftutar2"));
                comboboxadi.Items.Add(dil.Get("FormAyarYazBel", "alt_yuvarlama"));
            }

        #endregion
    }
}
