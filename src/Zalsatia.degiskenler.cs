/*
 * Shared static state and helper routines for Zalsatia. Each database helper builds a LocalDB
 * connection string from instanceName and a .mdf under Application.StartupPath\data, runs
 * parameterized SQL, disposes its adapter or command and closes, so no connection outlives a call.
 * tt_base0.mdf holds the settings and e-document tables, while hesapKoduGetir reads the company
 * file named by sirketdosyaadi. logKaydet instead borrows the caller's connection and transaction.
 * The other helpers touch no database: postal-code and scale-barcode parsing, a two-step numeric
 * sort for C1FlexGrid, regional separator checks and a ping test.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Management;

namespace WeldaFen
{
    partial class Zalsatia
    {
        /// <summary>
        /// Every connection string in this file takes its LocalDB instance from here. Changing it
        /// affects the next connection opened, not one already open.
        /// </summary>
        public static string instanceName = "tutkuins";
        /// <summary>
        /// hesapKoduGetir compares account types against strings this object returns, so callers
        /// must pass labels in the language it currently serves.
        /// </summary>
        public static Dil dil = new Dil();

        public static FormCariKart[] FormCariKart = new FormCariKart[20];
        /// <summary>
        /// This has the same length as FormCariKart above, so an index from 0 to 19 is valid in
        /// both arrays.
        /// </summary>
        public static int[] cariKartCariId = new int[20];
        public static FormPeraSatis[] FormPeraSatis = new FormPeraSatis[3];

        /// <summary>
        /// Appends mesajId to the comma-separated list in degmemo of the matching ayarlar row. An
        /// empty list becomes "17", then "17" plus "21" gives "17,21". The row must exist, because
        /// Rows[0] throws on an empty result. The read and the update run outside any transaction,
        /// and the same id passed twice is stored twice.
        /// </summary>
        public static void mesajServisiOkunduYaz(string mesajId)
        {
            SqlConnection baglanti1 = new SqlConnection("Data Source=(LocalDB)\\" + instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti1.Open();
            DataTable tablo1 = new DataTable();
            SqlDataAdapter adtr1 = new SqlDataAdapter("select degmemo from ayarlar where ayar='suntabans'", baglanti1);
            adtr1.Fill(tablo1);
            string okunanOkunanlar = tablo1.Rows[0]["degmemo"].ToString();
            if (okunanOkunanlar == "")
                okunanOkunanlar = mesajId;
            else
                okunanOkunanlar = okunanOkunanlar + "," +  mesajId;
            SqlCommand komut1 = new SqlCommand();
            komut1.Connection = baglanti1;
            komut1.CommandText = "update ayarlar set degmemo=@degmemo where ayar='suntabans'";
            komut1.Parameters.AddWithValue("@degmemo", okunanOkunanlar);
            komut1.ExecuteNonQuery();
            tablo1.Dispose();
            adtr1.Dispose();
            komut1.Dispose();
            baglanti1.Close();
        }

        public static bool kilitFormAyarYazBel = false;
        public static bool kilitFormAyarYazMak = false;
        public static bool kilitFormAyarYazBar = false;
        public static int versiyon_int = 149;
        public static string programadi = "Renvavo Ticari Paket V.1.4.9";
        public static string programadivy = "Renvavo Ticari Paket";
        public static string programadikisa = "tt";
        public static int denemeSayi1 = 0;
        public static int denemeSayi2 = 0;
        public static string hashString = "vbbc143507";
        public static decimal kurDegeri = 0;        public static string kurIsareti = "";
        public static decimal kurDegeri2 = 0;       public static string kurIsareti2 = "";

        /// <summary>
        /// There is one flag per index from 0 to 99, all false until assigned; index 100 or more
        /// throws.
        /// </summary>
        public static bool[] kullaniciyetki = new bool[100];

        public static string okunanParaBirimleri = "TRY/USD/EUR/GBP";

        public static List<paraBirimleri> paraBirimleriList = new List<paraBirimleri>();

        public static string tokenVBT = "";

        public static string kullanici = "";
        public static string kullaniciadi ="";
        public static int kullaniciid = 0;
        public static string sirketklasorkodu = "";
        public static string sirketklasoradi ="";
        public static string antet_satir1 = "";
        public static string antet_satir2 = "";
        public static string antet_satir3 = "";
        public static string antet_resim = "";
        public static string sirketdosyaadi = "";
        public static string kur1 = "";
        public static string kur2 = "";
        public static string kur3 = "";
        public static string anaParaTuru = "";

        public static decimal gridcelldegerDecimal = 0;
        public static string gridcelldegerString = "";

        public static bool kapanmaYedegiAliniyor = false;
        public static bool kapanmaYedegiAlindi = false;
        public static int internetYedegiTimerSayac = 0;
        public static int dovizKurGuncelleTimerSayac = 0;

        //stok birlestir islemi icin
        public static List<int> birlestirIslemId = new List<int>();

        public static int birlestirCariId = 0;
        public static string birlestirPt = "";

        public static List<yazdirObje> yazdirObjeList = new List<yazdirObje>();

        /// <summary>
        /// These two ToolTip components are created once, at class initialization, and every caller
        /// shares them. Text set for a control through one of them stays until it is replaced.
        /// </summary>
        public static ToolTip toolTip1 = new ToolTip();
        public static ToolTip toolTip2 = new ToolTip();

        public static bool dilDegisikligiVar = false;

        public static string eBelgeGelenDepoAdi = "";
        public static string eBelgeGelenFaturaNo = "";
        public static int eBelgeGelenCariId = 0;
        public static decimal eBelgeGelenYuvarlamaOncesiTutar = 0;
        public static decimal eBelgeGelenFaturaAltiIskonto = 0;
        public static decimal eBelgeGelenTutar = 0;
        public static string eBelgeGelenPt = "";

        public static bool mesajServisiDegeriOkundumu = false;
        public static string okunanMesajServisiDegeri = "";
        public static int formMesajWidth = 0;
        public static int formMesajHeight = 0;
        public static string formMesajUrl = "";

        public static string siparisAlPt = "";
        public static string teklifSatPt = "";

        public static string dragColumnName = "";
        public static bool okcBagli = false;
        public static byte okcSatisDurum = 0;
        public static string faturanoNot1300 = "";

        /// <summary>
        /// Refills the combo box with the distinct isttevkod values for tur. The box is cleared
        /// first, so a tur with no rows leaves it empty.
        /// </summary>
        public static void ebelgeIstTevKodYukle(ComboBox comboboxadi, string tur)
        {
            Cursor.Current = Cursors.WaitCursor;
            SqlConnection baglanti1 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath.ToString() + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti1.Open();
            DataTable tablo1 = new DataTable();
            SqlDataAdapter adtr1 = new SqlDataAdapter("select distinct isttevkod from ebelgecac where tur=@tur", baglanti1);
            adtr1.SelectCommand.Parameters.AddWithValue("@tur", tur);
            adtr1.Fill(tablo1);
            comboboxadi.Items.Clear();
            if (tablo1.Rows.Count > 0)
            {
                for (int i = 0; i < tablo1.Rows.Count; i++)
                {
                    // A NULL code reads as an empty string through DBNull.ToString, so it is
                    // skipped along with real empty codes and no blank item is added.
                    if (tablo1.Rows[i]["isttevkod"].ToString() != "")
                    {
                        comboboxadi.Items.Add(tablo1.Rows[i]["isttevkod"].ToString());
                    }
                }
            }
            tablo1.Dispose();
            adtr1.Dispose();
            baglanti1.Close();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Looks up the description for the combo box's Text, whether typed or selected, and writes
        /// the first match into the text box. With no match the text box keeps its previous
        /// contents.
        /// </summary>
        public static void ebelgeIstTevAciklamaGetir(ComboBox comboboxadi, TextBox textboxadi, string tur)
        {
            Cursor.Current = Cursors.WaitCursor;
            SqlConnection baglanti1 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath.ToString() + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti1.Open();
            DataTable tablo1 = new DataTable();
            SqlDataAdapter adtr1 = new SqlDataAdapter("select isttevacik from ebelgecac where tur=@tur and isttevkod=@isttevkod", baglanti1);
            adtr1.SelectCommand.Parameters.AddWithValue("@tur", tur);
            adtr1.SelectCommand.Parameters.AddWithValue("@isttevkod", comboboxadi.Text);
            adtr1.Fill(tablo1);
            if (tablo1.Rows.Count > 0)
            {
                textboxadi.Text = tablo1.Rows[0]["isttevacik"].ToString();
            }
            tablo1.Dispose();
            adtr1.Dispose();
            baglanti1.Close();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Stores a code and description for tur by deleting every row with that tur and code, then
        /// inserting one, inside a single transaction. Any failure is swallowed: the uncommitted
        /// transaction is disposed, which rolls it back, and the caller gets no sign that nothing
        /// was saved.
        /// </summary>
        public static void ebelgeIstTevKaydet(string kod, string aciklama, string tur)
        {
            SqlConnection baglanti1 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath.ToString() + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti1.Open();
            SqlTransaction transaction = baglanti1.BeginTransaction();
            SqlCommand komut1 = new SqlCommand();
            SqlCommand komut2 = new SqlCommand();
            komut1.Connection = baglanti1;
            komut2.Connection = baglanti1;
            try
            {
                komut1.CommandText = "delete from ebelgecac where tur=@tur and isttevkod=@isttevkod";
                komut1.Parameters.AddWithValue("@tur", tur);
                komut1.Parameters.AddWithValue("@isttevkod", kod);
                komut1.Transaction = transaction;
                komut1.ExecuteNonQuery();
                komut2.CommandText = "insert into ebelgecac (tur,isttevkod,isttevacik) values (@tur,@isttevkod,@isttevacik)";
                komut2.Parameters.AddWithValue("@tur", tur);
                komut2.Parameters.AddWithValue("@isttevkod", kod);
                komut2.Parameters.AddWithValue("@isttevacik", aciklama);
                komut2.Transaction = transaction;
                komut2.ExecuteNonQuery();
                transaction.Commit();
                komut1.Dispose();
                komut2.Dispose();
                transaction.Dispose();
                baglanti1.Close();
            }
            catch (Exception)
            {
                Cursor.Current = Cursors.Default;
                komut1.Dispose();
                komut2.Dispose();
                transaction.Dispose();
                baglanti1.Close();
            }
        }

        /// <summary>
        /// Returns an account code from the company database. tur_deg selects kasa, or banka with
        /// tur 'b' for bank or 'r' for credit card, and only active rows for pt are read. The first
        /// row's kodno is the fallback, replaced by the first row with varsayilan = 1. Rows
        /// (K1,0),(K2,1),(K3,1) give K2, and rows (K1,0),(K2,0) give K1. An unmatched tur_deg or an
        /// empty result yields "".
        /// </summary>
        public static string hesapKoduGetir(string tur_deg, string pt_deg)
        {
            Cursor.Current = Cursors.WaitCursor;
            string hesapKodu = "";
            // This opens the file named by sirketdosyaadi rather than tt_base0.mdf, so that name
            // must be set before the call.
            SqlConnection baglanti1 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath.ToString() + "\\data\\" + sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti1.Open();
            DataTable tablo1 = new DataTable();
            SqlDataAdapter adtr1 = new SqlDataAdapter();
            if (tur_deg == dil.Get("Standart", "yerturu_kasa"))
            {
                adtr1 = new SqlDataAdapter("select kodno,varsayilan from kasa where pt = @pt and aktif = @aktif", baglanti1);
                adtr1.SelectCommand.Parameters.AddWithValue("@pt", pt_deg);
                adtr1.SelectCommand.Parameters.AddWithValue("@aktif", 1);
                adtr1.Fill(tablo1);
            }
            if (tur_deg == dil.Get("Standart", "yerturu_banka"))
            {
                adtr1 = new SqlDataAdapter("select kodno,varsayilan from banka where tur='b' and pt = @pt and aktif = @aktif", baglanti1);
                adtr1.SelectCommand.Parameters.AddWithValue("@pt", pt_deg);
                adtr1.SelectCommand.Parameters.AddWithValue("@aktif", 1);
                adtr1.Fill(tablo1);
            }
            if (tur_deg == dil.Get("Standart", "yerturu_kredikarti"))
            {
                adtr1 = new SqlDataAdapter("select kodno,varsayilan from banka where tur='r' and pt = @pt and aktif = @aktif", baglanti1);
                adtr1.SelectCommand.Parameters.AddWithValue("@pt", pt_deg);
                adtr1.SelectCommand.Parameters.AddWithValue("@aktif", 1);
                adtr1.Fill(tablo1);
            }
            if (tablo1.Rows.Count > 0)
            {
                hesapKodu = tablo1.Rows[0]["kodno"].ToString();
                for (int i = 0; i < tablo1.Rows.Count; i++)
                {
                    // A NULL varsayilan makes Convert.ToInt32 throw, since DBNull cannot be
                    // converted.
                    if (System.Convert.ToInt32(tablo1.Rows[i]["varsayilan"]) == 1)
                    {
                        hesapKodu = tablo1.Rows[i]["kodno"].ToString();
                        break;
                    }
                }
            }
            tablo1.Dispose();
            adtr1.Dispose();
            baglanti1.Close();
            Cursor.Current = Cursors.Default;
            return hesapKodu;
        }

        /// <summary>
        /// A code passes only if it has exactly five characters and does not start with 00, with 8
        /// followed by anything but 0 or 1, or with 9. "06100" and "81000" pass; "00123", "82000"
        /// and "90000" fail. A null argument throws on Length.
        /// </summary>
        public static bool postaKoduDogrumu(string postaKodu)
        {
            bool sonuc = true;
            if (postaKodu.Length != 5)
            {
                sonuc = false;
            }
            else
            {
                if (postaKodu.Substring(0, 1) == "0")
                    if (postaKodu.Substring(1, 1) == "0")
                        sonuc = false;
                if (postaKodu.Substring(0, 1) == "8")
                    if (postaKodu.Substring(1, 1) != "0" && postaKodu.Substring(1, 1) != "1")
                        sonuc = false;
                if (postaKodu.Substring(0, 1) == "9")
                    sonuc = false;
            }
            return sonuc;
        }

        public static bool terazibarkod = false;
        public static string terazibarkod_barkod = "";
        public static decimal terazibarkod_miktar = 0;
        /// <summary>
        /// The three fields above are reset on entry, so a code that is not 13 characters or lacks
        /// prefix 27, 28 or 29 leaves them false, empty and zero.
        /// </summary>
        public static void teraziBarkodCoz(string okunanBarkod)
        {
            terazibarkod = false;
            terazibarkod_barkod = "";
            terazibarkod_miktar = 0;
            if (okunanBarkod.Length == 13)
            {
                //barkod 13 haneli ise ve basi 27, 28 veya 29 ise terazi barkodu denebilir
                if (
                    okunanBarkod.Substring(0, 2) == "27" ||
                    okunanBarkod.Substring(0, 2) == "28" ||
                    okunanBarkod.Substring(0, 2) == "29"
                    )
                {
                    terazibarkod = true;
                    // The first seven characters identify the item, characters 8 to 12 give the
                    // quantity in thousandths, and the final character is ignored. For
                    // "2712345012508", the item is "2712345" and "01250" gives 1.25.
                    terazibarkod_barkod = okunanBarkod.Substring(0, 7);
                    try
                    {
                        // If these five characters fail to parse, terazibarkod stays true while
                        // the quantity stays 0.
                        terazibarkod_miktar = Convert.ToDecimal(okunanBarkod.Substring(7, 5)) / 1000;
                    }
                    catch (Exception) { }
                }
            }
        }

        /// <summary>
        /// Appends the 52 labels A to Z and AA to AZ without clearing the box, so a second call on
        /// the same box lists every label twice.
        /// </summary>
        public static void excelSutunYukle (ComboBox comboboxadi)
        {
            comboboxadi.Items.Add("A");
            comboboxadi.Items.Add("B");
            comboboxadi.Items.Add("C");
            comboboxadi.Items.Add("D");
            comboboxadi.Items.Add("E");
            comboboxadi.Items.Add("F");
            comboboxadi.Items.Add("G");
            comboboxadi.Items.Add("H");
            comboboxadi.Items.Add("I");
            comboboxadi.Items.Add("J");
            comboboxadi.Items.Add("K");
            comboboxadi.Items.Add("L");
            comboboxadi.Items.Add("M");
            comboboxadi.Items.Add("N");
            comboboxadi.Items.Add("O");
            comboboxadi.Items.Add("P");
            comboboxadi.Items.Add("Q");
            comboboxadi.Items.Add("R");
            comboboxadi.Items.Add("S");
            comboboxadi.Items.Add("T");
            comboboxadi.Items.Add("U");
            comboboxadi.Items.Add("V");
            comboboxadi.Items.Add("W");
            comboboxadi.Items.Add("X");
            comboboxadi.Items.Add("Y");
            comboboxadi.Items.Add("Z");
            comboboxadi.Items.Add("AA");
            comboboxadi.Items.Add("AB");
            comboboxadi.Items.Add("AC");
            comboboxadi.Items.Add("AD");
            comboboxadi.Items.Add("AE");
            comboboxadi.Items.Add("AF");
            comboboxadi.Items.Add("AG");
            comboboxadi.Items.Add("AH");
            comboboxadi.Items.Add("AI");
            comboboxadi.Items.Add("AJ");
            comboboxadi.Items.Add("AK");
            comboboxadi.Items.Add("AL");
            comboboxadi.Items.Add("AM");
            comboboxadi.Items.Add("AN");
            comboboxadi.Items.Add("AO");
            comboboxadi.Items.Add("AP");
            comboboxadi.Items.Add("AQ");
            comboboxadi.Items.Add("AR");
            comboboxadi.Items.Add("AS");
            comboboxadi.Items.Add("AT");
            comboboxadi.Items.Add("AU");
            comboboxadi.Items.Add("AV");
            comboboxadi.Items.Add("AW");
            comboboxadi.Items.Add("AX");
            comboboxadi.Items.Add("AY");
            comboboxadi.Items.Add("AZ");
        }

        /// <summary>
        /// First half of a numeric sort for a text column. It adds a decimal column gecicisutun and
        /// fills it with the digits of siralanacaksutun, all other characters removed: "INV-12/3"
        /// becomes 123 and "1.5" becomes 15. A value with no digits, or more than 29 digits, fails
        /// to parse and gets 0. Columns.Add throws if gecicisutun already exists, so call it once
        /// per table.
        /// </summary>
        public static void sayisalsiralaIslem1(DataTable datatableadi, string siralanacaksutun, string gecicisutun)
        {
            datatableadi.Columns.Add(gecicisutun, typeof (decimal));
            int adet = 0;
            while (adet < datatableadi.Rows.Count)
            {
                try
                {
                    datatableadi.Rows[adet][gecicisutun] = decimal.Parse(Regex.Replace(datatableadi.Rows[adet][siralanacaksutun].ToString(), "[^0-9]", ""));
                }
                catch (Exception) { datatableadi.Rows[adet][gecicisutun] = 0; }
                adet = adet + 1;
            }
        }

        /// <summary>
        /// Body for a sort event. A sort on the text column is cancelled and replaced by a sort on
        /// the decimal column, with the glyph drawn on the text column; other columns sort
        /// normally. Direction is kept in the decimal column's Sort property: None or Descending
        /// becomes Ascending, and Ascending becomes Descending, so the first click sorts ascending.
        /// </summary>
        public static void sayisalsiralaIslem2(C1.Win.C1FlexGrid.C1FlexGrid gridadi, C1.Win.C1FlexGrid.SortColEventArgs e, string siralanacaksutun, string gecicisutun)
        {
            int index1 = gridadi.Cols[siralanacaksutun].Index; //yazıyla sıralanan
            int index2 = gridadi.Cols[gecicisutun].Index;      // sayıyla sıralanan gizli sütun
            if (e.Col == index1)
            {
                e.Cancel = true;     // Prevent "normal" sort.
                C1.Win.C1FlexGrid.Column col = gridadi.Cols[index2];
                // Toggle the sort flag
                if (col.Sort == C1.Win.C1FlexGrid.SortFlags.Ascending) col.Sort = C1.Win.C1FlexGrid.SortFlags.Descending;
                else if ((col.Sort == C1.Win.C1FlexGrid.SortFlags.Descending) ||
                         (col.Sort == C1.Win.C1FlexGrid.SortFlags.None)) col.Sort = C1.Win.C1FlexGrid.SortFlags.Ascending;
                // Sort the "invisible" decimal column
                gridadi.Sort(C1.Win.C1FlexGrid.SortFlags.UseColSort, index2);

                // Show the sort glyph on the "original" grid column
                gridadi.ShowSortAt(col.Sort, index1);
            }
        }

        /// <summary>
        /// Returns true if a group separator equals its decimal separator, or if the currency
        /// separators differ from the number separators. With '.' grouping and ',' decimals in both
        /// formats it returns false; currency decimal ',' with number decimal '.' returns true.
        /// </summary>
        public static bool bolgeSeceneklerindeHataVar()
        {
            bool sonuc = false;
            if (CultureInfo.CurrentCulture.NumberFormat.CurrencyGroupSeparator.ToString() == CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString())
            {
                sonuc = true;
            }
            if (CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator.ToString() == CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToString())
            {
                sonuc = true;
            }
            if (CultureInfo.CurrentCulture.NumberFormat.CurrencyGroupSeparator.ToString() != CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator.ToString())
            {
                sonuc = true;
            }
            if (CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator.ToString() != CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToString())
            {
                sonuc = true;
            }
            return sonuc;
        }

        /// <summary>
        /// A truncating cast to int is compared with the original: 3.00 gives true, 3.5 false. A
        /// value outside the int range, such as 3000000000, throws OverflowException instead of
        /// returning.
        /// </summary>
        public static bool sayiTamSayi(decimal giren_deg)
        {
            bool sonuc = false;
            if (giren_deg == (int)giren_deg)
            {
                sonuc = true;
            }
            return sonuc;
        }

        /// <summary>
        /// Writes one logs row on the caller's open connection and transaction, so the entry
        /// commits or rolls back with the caller's work. kadi takes kullanici as it is at call
        /// time, and zaman is local time. Errors propagate to the caller.
        /// </summary>
        public static void logKaydet(SqlConnection baglanti, SqlTransaction transaction, string islem, string aciklama)
        {
            SqlCommand komut = new SqlCommand();
            komut.Connection = baglanti;
            komut.CommandText = "insert into logs (islem,aciklama,zaman,kadi) values (@islem,@aciklama,@zaman,@kadi)";
            komut.Parameters.AddWithValue("@islem", islem);
            komut.Parameters.AddWithValue("@aciklama", aciklama);
            komut.Parameters.AddWithValue("@zaman", DateTime.Now);
            komut.Parameters.AddWithValue("@kadi", kullanici);
            komut.Transaction = transaction;
            komut.ExecuteNonQuery();
            komut.Dispose();
        }

        /// <summary>
        /// Pings a fixed host on the calling thread with a 5000 ms timeout, so the call can block
        /// that long. Any status other than Success, timeouts included, gives false. Only
        /// PingException is caught; other exceptions reach the caller.
        /// </summary>
        public static bool InternetBaglantisiVarMi()
        {
            try
            {
                Ping myPing = new Ping();
                String host = "www.google.com";
                int timeout = 5000;
                PingReply reply = myPing.Send(host, timeout);
                return reply.Status == IPStatus.Success;
            }
            catch (PingException)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns tasarim from the first etasarim row for tur, or "" when there is none. On a
        /// database error it disposes the table and adapter, closes the connection and rethrows the
        /// same exception with its stack trace intact.
        /// </summary>
        public static string eBelgeTasarim(string tur)
        {
            string sonuc = "";
            SqlConnection baglanti1 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath.ToString() + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti1.Open();
            DataTable tablo1 = new DataTable();
            SqlDataAdapter adtr1 = new SqlDataAdapter();
            try
            {
                adtr1 = new SqlDataAdapter("select tasarim from etasarim where tur=@tur", baglanti1);
                adtr1.SelectCommand.Parameters.AddWithValue("@tur", tur);
                adtr1.Fill(tablo1);
                if (tablo1.Rows.Count > 0) sonuc = tablo1.Rows[0]["tasarim"].ToString();
            }
            catch (Exception)
            {
                tablo1.Dispose();
                adtr1.Dispose();
                baglanti1.Close();
                throw;
            }
            tablo1.Dispose();
            adtr1.Dispose();
            baglanti1.Close();
            return sonuc;
        }
    }
}
