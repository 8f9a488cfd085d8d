/*
 * Upgrades the tt_base0 LocalDB database one step at a time: each base0UpdateN method runs fixed
 * SQL against the file in the data folder and ends by writing N into the degint column of the
 * ayarlar row whose ayar is 'surum'. Most steps seed new rows into ayarlar, and some also touch
 * ebelgecac, gridler, yazdirayar, yetkiler or create a table. Every method opens its own
 * connection, reuses one command object by swapping its CommandText, runs each statement in turn
 * with no transaction, then disposes the command and closes the connection. None of the methods
 * reads the stored 'surum' value, so which steps run, and how often, is decided by their caller.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Net.Sockets;
using System.Threading;
using C1.Win.C1FlexGrid;
using System.IO;   //For Directory

using Microsoft.Win32;  //For RegistryKey


using System.Runtime.Serialization.Json;
using Newtonsoft.Json;

using System.Data.SqlClient;
using C1.C1Excel;
using System.Xml.Serialization;

using Hugin.Common;
using Hugin.POS.CompactPrinter.FP300;
using System.Management;


namespace WeldaFen
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Seeds nine ayarlar rows: 'ef_uruadyer' with degstr 'r', two rows with degbyte 0, and six
        /// 'sir…' rows with degstr 'n'; the 'surum' value is raised to 138 only after all of them
        /// have been inserted.
        /// </summary>
        private void base0Update138()
        {
            // Each step opens its own connection to tt_base0.mdf in the data folder beside the
            // executable, on the LocalDB instance named in Zalsatia.instanceName. An exception
            // before Close leaves the connection open until it is collected, which can keep the
            // attached file busy.
            SqlConnection conn1 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + "tt_base0" + ".mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            conn1.Open();
            // One command serves every statement in this method; only CommandText changes between
            // ExecuteNonQuery calls, so the statements run strictly in the order written.
            SqlCommand sqlc1 = new SqlCommand();
            sqlc1.Connection = conn1;

            // The trailing Environment.NewLine on each query is only whitespace to SQL Server and
            // does not change what a statement does.
            string queries = "";

            // Each INSERT names just ayar and one value column (degstr or degbyte), so the table's
            // other value columns are left to their defaults for that row.
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('ef_uruadyer','r') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();

            queries = "INSERT INTO ayarlar (ayar,degbyte) VALUES ('sipeksilt',0) " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();

            queries = "INSERT INTO ayarlar (ayar,degbyte) VALUES ('tekeksilt',0) " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();

            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('sirurunkod','n') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();

            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('siruretkod','n') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();

            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('sircarikod','n') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();

            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('sirperskod','n') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();

            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('sircekno','n') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();

            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('sirsenetno','n') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();

            // The version write comes last, so if any insert above throws, the rows already
            // inserted stay in the database while 'surum' keeps its old value; running the step
            // again would then repeat those inserts.
            queries = "UPDATE ayarlar SET degint = 138 WHERE ayar = 'surum' " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();

            // The command is disposed before the connection is closed; the connection was opened
            // by this method and is not shared with any other step.
            sqlc1.Dispose();
            conn1.Close();
        }

        /// <summary>
        /// Does no schema or data work beyond moving the 'surum' value to 139, so after it runs the
        /// database differs from step 138 only in that number.
        /// </summary>
        private void base0Update139()
        {
            SqlConnection conn1 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + "tt_base0" + ".mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            conn1.Open();
            SqlCommand sqlc1 = new SqlCommand();
            sqlc1.Connection = conn1;

            string queries = "";

            queries = "UPDATE ayarlar SET degint = 139 WHERE ayar = 'surum' " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();

            sqlc1.Dispose();
            conn1.Close();
        }

        /// <summary>
        /// Adds the 'okc_…' rows and two 'asp_…' display rows, then records 141 as the 'surum'
        /// value.
        /// </summary>
        private void base0Update141()
        {
            //Okc Tanimlari
            SqlConnection conn1 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + "tt_base0" + ".mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            conn1.Open();
            SqlCommand sqlc1 = new SqlCommand();
            sqlc1.Connection = conn1;

            string queries = "";

            // 'okc_bagli' is the only 'okc_' row given a value here, degbyte 0; the rest of that
            // group is inserted with no value column set.
            queries = "INSERT INTO ayarlar (ayar,degbyte) VALUES ('okc_bagli',0) " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();

            // These INSERTs supply only the ayar key, so every value column of the row is left to
            // the table's defaults until the row is updated elsewhere.
            queries = "INSERT INTO ayarlar (ayar) VALUES ('okc_cihaz') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();

            queries = "INSERT INTO ayarlar (ayar) VALUES ('okc_id') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();

            queries = "INSERT INTO ayarlar (ayar) VALUES ('okc_baglanti') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();

            queries = "INSERT INTO ayarlar (ayar) VALUES ('okc_tcpip') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();

            queries = "INSERT INTO ayarlar (ayar) VALUES ('okc_tcpport') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();

            queries = "INSERT INTO ayarlar (ayar) VALUES ('okc_seriport') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();

            queries = "INSERT INTO ayarlar (ayar) VALUES ('okc_seribaudrate') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();

            // Both 'asp_' rows get the same degstr value 'a'.
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('asp_urungoster','a') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();

            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('asp_carigoster','a') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();

            // Runs after all ten inserts, so a failed insert leaves 'surum' at its previous value.
            queries = "UPDATE ayarlar SET degint = 141 WHERE ayar = 'surum' " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();

            sqlc1.Dispose();
            conn1.Close();
        }

        /// <summary>
        /// Inserts the 'renk_' rows as pairs: each key is followed by a key with '2' appended, e.g.
        /// 'renk_carialici' gets '-3342388' and 'renk_carialici2' gets '-16777216'. Both values of
        /// a pair go into degstr as text, not into a numeric column, so whatever reads them must
        /// parse the string back to a number.
        /// </summary>
        private void base0Update142()
        {
            SqlConnection conn1 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + "tt_base0" + ".mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            conn1.Open();
            SqlCommand sqlc1 = new SqlCommand();
            sqlc1.Connection = conn1;

            string queries = "";
            // The pair rule holds for every key in this method, including 'renk_cariisaret1',
            // whose companion 'renk_cariisaret12' is that key plus '2'.
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_carialici','-3342388') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_carialici2','-16777216') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_carisatici','-52') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_carisatici2','-16777216') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            // In this group the companion rows 'renk_cariisaret12' and 'renk_cariisaret22' hold
            // '-1' rather than '-16777216'; every other companion row in this method holds
            // '-16777216'.
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_cariisaret1','-16777216') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_cariisaret12','-1') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_cariisaret2','-16776985') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_cariisaret22','-1') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_pasif','-274995') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_pasif2','-16777216') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_uretim','-263219') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_uretim2','-16777216') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_alverbugun','-1644801') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_alverbugun2','-16777216') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_alvergecmis','-6426') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_alvergecmis2','-16777216') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_alisyapildi','-106') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_alisyapildi2','-16777216') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_satisyapildi','-4259906') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_satisyapildi2','-16777216') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_odemeyapildi','-46') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_odemeyapildi2','-16777216') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_odemealindi','-1638426') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_odemealindi2','-16777216') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_borcdekont','-2171137') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_borcdekont2','-16777216') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_alacakdekont','-6972') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_alacakdekont2','-16777216') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_islemdetayurunbas','-986896') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_islemdetayurunbas2','-16777216') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_islemdetayurun','-5141') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_islemdetayurun2','-16777216') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_paragirdi','-2949166') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_paragirdi2','-16777216') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_paracikti','-11566') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_paracikti2','-16777216') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_personelalacaklandirma','-2960641') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_personelalacaklandirma2','-16777216') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            // Several first-of-pair values repeat across keys, e.g. 'renk_personelodemeyapildi'
            // reuses '-11566' from 'renk_paracikti' and 'renk_personelodemealindi' reuses
            // '-2949166' from 'renk_paragirdi'; each key is still a row of its own.
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_personelodemeyapildi','-11566') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_personelodemeyapildi2','-16777216') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_personelodemealindi','-2949166') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_personelodemealindi2','-16777216') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_csalinantahsilatyok','-4915276') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_csalinantahsilatyok2','-16777216') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_csalinantahsilatvar','-1310741') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_csalinantahsilatvar2','-16777216') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_csalinanciroedildi','-76') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_csalinanciroedildi2','-16777216') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_csverilentahsilatyok','-19276') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_csverilentahsilatyok2','-16777216') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_csverilentahsilatvar','-5141') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_csverilentahsilatvar2','-16777216') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_csverilenciroedildi','-76') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_csverilenciroedildi2','-16777216') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_urungirdi','-2949166') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_urungirdi2','-16777216') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_uruncikti','-11566') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_uruncikti2','-16777216') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_siparisalinmadi','-46') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_siparisalinmadi2','-16777216') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_siparisalindi','-106') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_siparisalindi2','-16777216') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_teklifsatilmadi','-2949166') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_teklifsatilmadi2','-16777216') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_teklifsatildi','-6881386') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_teklifsatildi2','-16777216') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            // Runs only after every 'renk_' insert succeeds; an exception part-way leaves the
            // earlier pairs inserted and 'surum' unchanged.
            queries = "UPDATE ayarlar SET degint = 142 WHERE ayar = 'surum' " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();

            sqlc1.Dispose();
            conn1.Close();
        }

        /// <summary>
        /// Adds one more 'renk_' pair and a 'cariurungoster' flag, records 143, and then rewrites
        /// some ebelgecac rows through a second command on the same connection.
        /// </summary>
        private void base0Update143()
        {
            SqlConnection conn1 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + "tt_base0" + ".mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            conn1.Open();
            SqlCommand sqlc1 = new SqlCommand();
            // A second command is used for the ebelgecac update, but it shares conn1 with the
            // first, so both run on the same open connection.
            SqlCommand sqlc2 = new SqlCommand();
            sqlc1.Connection = conn1;
            sqlc2.Connection = conn1;

            string queries = "";
            // Follows the same pairing as the step before: 'renk_islenengelenebelge' and
            // 'renk_islenengelenebelge2', both stored in degstr.
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_islenengelenebelge','-4915276') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('renk_islenengelenebelge2','-16777216') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();

            queries = "INSERT INTO ayarlar (ayar,degbyte) VALUES ('cariurungoster',0) " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();

            // The 'surum' value becomes 143 before the ebelgecac update runs, so if that update
            // throws, the stored value already says 143.
            queries = "UPDATE ayarlar SET degint = 143 WHERE ayar = 'surum' " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();

            //Kafa Kars.ve Mal Gecimi Belgesi izdusumleri karistigindan duzeltme
            sqlc2.CommandText = "UPDATE ebelgecac SET tur = 'ik' WHERE tur = 'vm' and (isttevkod = '701' or isttevkod = '702' or isttevkod = '703') ";
            // Only rows whose tur is 'vm' and whose isttevkod is exactly one of '701', '702' or
            // '703' change tur to 'ik'; rows with a NULL isttevkod fail every comparison and are
            // left as they are, and zero matching rows is not an error.
            sqlc2.ExecuteNonQuery();

            sqlc1.Dispose();
            sqlc2.Dispose();
            conn1.Close();
        }

        /// <summary>
        /// Creates the ebelge1300 table, adds four ayarlar rows, removes one gridler row and adds
        /// two yazdirayar rows, then records 144.
        /// </summary>
        private void base0Update144()
        {
            SqlConnection conn1 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + "tt_base0" + ".mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            conn1.Open();
            SqlCommand sqlc1 = new SqlCommand();
            sqlc1.Connection = conn1;
            string queries;
            queries = "";
            // The CREATE TABLE runs first; if ebelge1300 already exists SQL Server raises an
            // error, which escapes this method before any of the later statements or the 'surum'
            // update runs.
            queries = queries + "CREATE TABLE [ebelge1300] (" + Environment.NewLine;
            // The table gets a single column, faturano, as VARCHAR(20) with no key or constraint
            // declared here.
            queries = queries + "[faturano] VARCHAR(20), " + Environment.NewLine;
            queries = queries + ")" + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();

            queries = "";
            // Resetting queries to "" before each assignment has no effect, since the next line
            // overwrites it.
            queries = "INSERT INTO ayarlar (ayar,degbyte) VALUES ('ef_ebelgeonay',0) " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();

            queries = "";
            queries = "INSERT INTO ayarlar (ayar,degbyte) VALUES ('logkaydet',0) " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();

            // 'ef_alicikod' and 'ef_saticikod' are both seeded with degstr 'h'.
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('ef_alicikod','h') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            queries = "INSERT INTO ayarlar (ayar,degstr) VALUES ('ef_saticikod','h') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            // Removes the 'pt' column entry for grid 'c_c_siptek' from gridler; if no row matches,
            // the DELETE affects nothing and the step carries on.
            queries = "DELETE FROM gridler WHERE tur='c_c_siptek' and sutun='pt' " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();

            // Adds the 'sipteklisteu' row for tur 'd' with an empty varsayilan. sutunbilgi is a
            // '/'-separated list of 'name*n*m' entries, e.g. 'tur*1*9' splits into 'tur', 1 and 9,
            // and the middle numbers run 1 to 9 in list order. The list still contains a 'pt*7*18'
            // entry even though the gridler row above drops 'pt' for 'c_c_siptek'.
            queries = "INSERT INTO yazdirayar (adi,tur,sayi,varsayilan,sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,cizgi,sutunbilgi) VALUES ('sipteklisteu','d',1,'',210,10,10,10,10,'Arial',8,'ey','i','e','t','e','h','tur*1*9/durum*2*13/tarih*3*22/yerkod*4*14/yeradi*5*25/tutar*6*18/pt*7*18/kur*8*8/aciklama*9*14') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            // Same row as the one before except tur is 'k' and varsayilan is 'e', so
            // 'sipteklisteu' ends up with one row per tur value.
            queries = "INSERT INTO yazdirayar (adi,tur,sayi,varsayilan,sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,cizgi,sutunbilgi) VALUES ('sipteklisteu','k',1,'e',210,10,10,10,10,'Arial',8,'ey','i','e','t','e','h','tur*1*9/durum*2*13/tarih*3*22/yerkod*4*14/yeradi*5*25/tutar*6*18/pt*7*18/kur*8*8/aciklama*9*14') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();

            queries = "";
            // Recorded only after the table, settings, gridler and yazdirayar changes have all
            // gone through.
            queries = "UPDATE ayarlar SET degint = 144 WHERE ayar = 'surum' " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();

            sqlc1.Dispose();
            conn1.Close();
        }


        /// <summary>
        /// Gives permission 86 in yetkiler to every user except 'Admin', adds the 'logkayit' print
        /// rows and records 145.
        /// </summary>
        private void base0Update145()
        {
            SqlConnection conn1 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + "tt_base0" + ".mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            conn1.Open();
            SqlCommand sqlc1 = new SqlCommand();
            SqlCommand sqlc2 = new SqlCommand();

            sqlc1.Connection = conn1;
            sqlc2.Connection = conn1;

            // Both parameters are declared once with SqlDbType.Int and only their values change
            // inside the loop, so one command object serves every INSERT.
            sqlc2.Parameters.Add("@kid", SqlDbType.Int);
            sqlc2.Parameters.Add("@yetki", SqlDbType.Int);

            DataTable ky_listele = new DataTable();
            // The adapter is handed conn1, which is already open, so Fill reads through it and
            // leaves it open for the statements that follow. Rows whose kullanici is NULL fail the
            // '<>' test in SQL and are not selected.
            SqlDataAdapter ky_sda = new SqlDataAdapter("select id from kullanicilar where kullanici <> 'Admin'", conn1);
            // The whole id list is buffered in ky_listele before any INSERT, so the loop never
            // reads and writes through the same open reader.
            ky_sda.Fill(ky_listele);

            // With no rows selected the loop body never runs and the step goes straight to the
            // yazdirayar inserts.
            for (int i = 0; i < ky_listele.Rows.Count; i++)
            {
                //Loglari Goruntuleme Yetkisi Verilir
                sqlc2.CommandText = "INSERT INTO yetkiler (kid,yetki) VALUES (@kid,@yetki)";
                // The id goes through ToString and back to Int32; a NULL id becomes "" and
                // Convert.ToInt32 then throws FormatException, which ends the step before the
                // 'surum' update. For an id of 5 the row inserted is (5, 86).
                sqlc2.Parameters["@kid"].Value = System.Convert.ToInt32(ky_listele.Rows[i]["id"].ToString());
                sqlc2.Parameters["@yetki"].Value = 86;
                // No existence check is made first, so each selected user gets a new (kid, 86) row
                // every time this step runs.
                sqlc2.ExecuteNonQuery();
            }
            // The table and adapter are disposed here, but conn1 stays open because the later
            // statements still need it.
            ky_listele.Dispose();
            ky_sda.Dispose();

            string queries = "";
            // Adds the 'logkayit' print row for tur 'd'. Its sutunbilgi holds four 'name*n*m'
            // entries, e.g. 'islem*1*30' splits into 'islem', 1 and 30, and it uses fontboy 9
            // where 'sipteklisteu' uses 8.
            queries = "INSERT INTO yazdirayar (adi,tur,sayi,varsayilan,sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,cizgi,sutunbilgi) VALUES ('logkayit','d',1,'',210,10,10,10,10,'Arial',9,'ey','i','e','t','e','h','islem*1*30/zaman*2*25/aciklama*3*100/kadi*4*20') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();
            // Same as the 'd' row except tur is 'k' and varsayilan is 'e', matching the pattern
            // used for 'sipteklisteu' in step 144.
            queries = "INSERT INTO yazdirayar (adi,tur,sayi,varsayilan,sayfagen,solkenarbos,sagkenarbos,ustkenarbos,altkenarbos,fontadi,fontboy,antetyaz,antetyazsayfa,sayfano,baslikyazsayfa,toplamyaz,cizgi,sutunbilgi) VALUES ('logkayit','k',1,'e',210,10,10,10,10,'Arial',9,'ey','i','e','t','e','h','islem*1*30/zaman*2*25/aciklama*3*100/kadi*4*20') " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();

            queries = "";
            // Written only after the permission loop and both yazdirayar inserts have succeeded.
            queries = "UPDATE ayarlar SET degint = 145 WHERE ayar = 'surum' " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();

            // Both commands share conn1, so both are disposed before the connection is closed.
            sqlc1.Dispose();
            sqlc2.Dispose();
            conn1.Close();
        }

        /// <summary>
        /// Changes nothing but the 'surum' value, which becomes 146.
        /// </summary>
        private void base0Update146()
        {
            SqlConnection conn1 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + "tt_base0" + ".mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            conn1.Open();
            SqlCommand sqlc1 = new SqlCommand();
            sqlc1.Connection = conn1;

            string queries = "";
            // With no other statements in this step, a database at 145 and one at 146 differ only
            // in this stored number.
            queries = "UPDATE ayarlar SET degint = 146 WHERE ayar = 'surum' " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();

            sqlc1.Dispose();
            conn1.Close();
        }

        /// <summary>
        /// Changes nothing but the 'surum' value, which becomes 147.
        /// </summary>
        private void base0Update147()
        {
            SqlConnection conn1 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + "tt_base0" + ".mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            conn1.Open();
            SqlCommand sqlc1 = new SqlCommand();
            sqlc1.Connection = conn1;

            string queries = "";
            // As in every step, the WHERE clause targets only the 'surum' row; if that row were
            // absent the UPDATE would affect zero rows and raise no error.
            queries = "UPDATE ayarlar SET degint = 147 WHERE ayar = 'surum' " + Environment.NewLine;
            sqlc1.CommandText = queries;
            sqlc1.ExecuteNonQuery();

            sqlc1.Dispose();
            conn1.Close();
        }


    }
}
