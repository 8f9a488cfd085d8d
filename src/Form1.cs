/*
 * This form is the program's start-up and login screen. Its constructor loads a skin from
 * Zalsatia.StylesPath(), and the skin is applied to the window each time the form becomes visible.
 * Private helpers prepare the data layer: they choose a LocalDB instance name, create the instance
 * if needed, and create or re-attach the base database tt_base0 and every company database listed
 * in its klasorler table. Other helpers load the UI language, currencies, user permissions,
 * company header data, the last chosen company, a run counter and a licence string into the shared
 * Zalsatia and Ayar state. Every connection string is built from Zalsatia.instanceName, so
 * instanceAdiniOku has to run before any helper that connects. sirketYukle reads paraBirimleriList
 * and Zalsatia.dil when it creates the sample company, so parabirimleriYukle and dilYukle have to
 * run before it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Threading;
using System.Diagnostics;
using System.Globalization;
using System.Net.Http;
using System.Security.Cryptography.X509Certificates;


namespace WeldaFen
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Holds the path returned by Zalsatia.StylesPath(). The skin file name is appended to it
        /// directly, with no separator added.
        /// </summary>
        String skinFolder;

        /// <summary>
        /// This is static, so every Form1 shares one skin host and each new Form1 replaces it.
        /// OnVisibleChanged reads it after the constructor has set it.
        /// </summary>
        public static AxXtremeSkinFramework.AxSkinFramework skinFramework;

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label_kulsif;
        private System.Windows.Forms.Label label_kuladi;
        private System.Windows.Forms.Label label_sirklakod;
        private System.Windows.Forms.Button button_tamam;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Panel panel_guncelle;
        private System.Windows.Forms.Label label_guncelle;
        private System.Windows.Forms.Timer timer1;

        public Form1()
        {
            InitializeComponent();

            // The ActiveX host is created in code and placed between BeginInit and EndInit while
            // it is added to Controls, so it is initialized before LoadSkin runs.
            skinFramework = new AxXtremeSkinFramework.AxSkinFramework();
            skinFramework.BeginInit();
            this.Controls.Add(skinFramework);
            skinFramework.EndInit();

            skinFolder = Zalsatia.StylesPath();

            // ApplyOptions is set before LoadSkin so the option is in force when the skin file is
            // loaded.
            skinFramework.ApplyOptions = XtremeSkinFramework.SkinFrameworkApplyOptions.xtpSkinApplyMetrics;
            skinFramework.LoadSkin(skinFolder + "Vista.cjstyles", "");
        }

        /// <summary>
        /// Skinning needs a real window handle, so it runs on the change to visible and not in the
        /// constructor. It runs again on every hide/show cycle.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);

            if (this.Visible)
            {
                skinFramework.ApplyWindow(this.Handle.ToInt32());
                // The form background is taken from the skin's button-face colour, so it matches
                // the loaded skin and not the system theme.
                this.BackColor = skinFramework.GetColor(XtremeSkinFramework.XTPColorManagerColor.xtpColorBtnFace);
            }
        }

        bool sirketGuncelleHataVar = false;
        int base0OkunanVersiyon = 0;
        int sirketOkunanVersiyon = 0;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Picks the UI language from the installed Windows UI culture: German gives "de", Turkish
        /// gives "tr", and anything else gives "en" (French, for example, ends as "en"). It stores
        /// the result in Ayar.dil and in the ayarlar table, and it writes diloto = 0, which turns
        /// automatic detection off in the stored settings. Open is outside the try, so a connection
        /// failure reaches the caller. Failures in the two updates are swallowed.
        /// </summary>
        private void dilOtoDegistir()
        {
            CultureInfo sistemDil2 = CultureInfo.InstalledUICulture;
            string dil = "tr";
            if (sistemDil2.TwoLetterISOLanguageName == "de") dil = "de";
            // Runs after the "de" check, so only cultures other than tr and de are replaced. For
            // "tr" the default set above is kept.
            if (sistemDil2.TwoLetterISOLanguageName != "tr" && sistemDil2.TwoLetterISOLanguageName != "de") dil = "en";
            Ayar.dil = dil;

            SqlConnection myConnection;
            SqlCommand myCommand;
            SqlCommand myCommand2;

            myConnection = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath.ToString() + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            myConnection.Open();
            myCommand = new SqlCommand();
            myCommand2 = new SqlCommand();
            try
            {
                myCommand.Connection = myConnection;
                myCommand.CommandText = "update ayarlar set degbyte=@degbyte where ayar = 'diloto'";

                myCommand.Parameters.AddWithValue("@degbyte", 0);
                // The in-memory flag is cleared before the update runs, so it stays false even if
                // writing to the database fails.
                Ayar.diloto = false;
                myCommand.ExecuteNonQuery();

                myCommand2.Connection = myConnection;
                myCommand2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'dil'";

                myCommand2.Parameters.AddWithValue("@degstr", dil);
                myCommand2.ExecuteNonQuery();

                myCommand.Dispose();
                myCommand2.Dispose();
                myConnection.Close();
            }
            catch
            {
                myCommand.Dispose();
                myCommand2.Dispose();
                myConnection.Close();

            }
        }
        /// <summary>
        /// Fills Zalsatia.dil from language/language_&lt;Ayar.dil&gt;.xml. The path is relative to
        /// the current working directory, not Application.StartupPath. If the file is missing, the
        /// dictionary is left unchanged.
        /// </summary>
        private void dilYukle()
        {
            Dil dil = Zalsatia.dil;
            string dosya = Ayar.dil;
            string xmlyol = "language/language_" + dosya + ".xml";
            if (File.Exists(xmlyol))
            {
                List<string> liste = new List<string>();
                XmlDocument doc = new XmlDocument();
                doc.Load("language/language_" + dosya + ".xml");
                // Only direct children of the root named "Language" are read. Their first
                // attribute, taken by position and not by name, becomes the page key.
                foreach (XmlNode nodeLang in doc.DocumentElement)
                {
                    if (nodeLang.Name.Equals("Language"))
                    {
                        string sayfa = nodeLang.Attributes[0].Value;
                        dil.AddLang(sayfa);
                        XmlNodeList childnodes_level1 = nodeLang.ChildNodes;
                        for (int i = 0; i < childnodes_level1.Count; i++)
                        {
                            if (childnodes_level1[i].Name.Equals("lang"))
                            {
                                string anahtar = childnodes_level1[i].Attributes[0].Value;
                                // A literal backslash-n in the XML text becomes a real line break,
                                // so "Line1\nLine2" is stored as two lines.
                                string metin = childnodes_level1[i].InnerText.Replace("\\n", System.Environment.NewLine);
                                dil.Add(sayfa, anahtar, metin);
                            }
                        }
                    }
                }

            }
        }
        /// <summary>
        /// Sets Zalsatia.instanceName from the first line of instance.txt next to the executable.
        /// Read errors are ignored.
        /// </summary>
        private void instanceAdiniOku()
        {
            if (File.Exists(Application.StartupPath + "\\instance.txt"))
            {
                try
                {
                    string icerik = "";
                    string dosyaAdi = Application.StartupPath + "\\instance.txt";
                    FileStream fs = new FileStream(dosyaAdi, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                    StreamReader reader = new StreamReader(fs);
                    icerik = reader.ReadLine();
                    Zalsatia.instanceName = icerik;
                    reader.Close();
                    fs.Close();
                }
                catch
                {

                }
            }

            // An empty file makes ReadLine return null, and a blank first line gives "". Both
            // cases, and a missing file when no name was set before, fall back to "tutkuins".
            if (Zalsatia.instanceName == null) Zalsatia.instanceName = "tutkuins";
            if (Zalsatia.instanceName == "") Zalsatia.instanceName = "tutkuins";
        }

        /// <summary>
        /// Checks whether the LocalDB instance exists by opening a connection with a 10-second
        /// timeout. Any failure to connect, for any reason, is treated as a missing instance.
        /// </summary>
        private void instanceYoksaOlustur()
        {
            bool instanceVarmi = false;
            try
            {
                SqlConnection myConnection = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; Integrated Security=True; Connect Timeout=10; Encrypt=False");
                myConnection.Open();
                myConnection.Close();
                instanceVarmi = true;
            }
            catch
            {
                instanceVarmi = false;
            }
            if (instanceVarmi == false)
            {
                try
                {
                    Process siihProcess = new Process();
                    ProcessStartInfo siihInfo = new ProcessStartInfo();
                    siihInfo.FileName = "sqllocaldb";
                    // Runs "sqllocaldb c <name> 12.0", which creates the named instance for
                    // LocalDB version 12.0. Double quotes are removed from the name so the quoted
                    // argument stays one token.
                    siihInfo.Arguments = "c \"" + Zalsatia.instanceName.Replace("\"", "") + "\" 12.0";
                    siihInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    siihProcess.StartInfo = siihInfo;
                    // The process is started and waited for so the instance is ready when the
                    // next step connects; errors are swallowed.
                    siihProcess.Start();
                    siihProcess.WaitForExit();
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Makes sure data\tt_base0.mdf exists under the application folder. If the file is
        /// missing, the method creates the database and fills it from base0.txt.
        /// </summary>
        private void base0YoksaOlustur()
        {
            if (!Directory.Exists(Application.StartupPath + "\\data")) Directory.CreateDirectory(Application.StartupPath + "\\data");
            if (!File.Exists(Application.StartupPath + "\\data\\tt_base0.mdf"))
            {
                SqlConnection myConnection;
                myConnection = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                myConnection.Open();

                DataTable dtbase0 = new DataTable();
                // The database may still be registered in the instance while its file is gone, for
                // example when the application folder was moved or cleaned. In that case it is
                // detached first so CREATE DATABASE does not collide with the name.
                SqlDataAdapter adpbase0 = new SqlDataAdapter("SELECT name, physical_name FROM sys.master_files where name=@name", myConnection);
                adpbase0.SelectCommand.Parameters.AddWithValue("@name", "tt_base0");
                adpbase0.Fill(dtbase0);

                if (dtbase0.Rows.Count > 0)
                {
                    SqlCommand cmdTampon = new SqlCommand();
                    cmdTampon.Connection = myConnection;
                    // The second sp_detach_db argument 'true' is skipchecks, so statistics are not
                    // updated before the detach.
                    cmdTampon.CommandText = "EXEC sp_detach_db @sirkedkodu, 'true';";
                    cmdTampon.Parameters.AddWithValue("@sirkedkodu", "tt_base0");
                    cmdTampon.ExecuteNonQuery();
                    cmdTampon.Dispose();
                }

                dtbase0.Dispose();
                adpbase0.Dispose();

                SqlCommand dolusqlcmd = new SqlCommand();

                dolusqlcmd.Connection = myConnection;
                // The folder path goes into a T-SQL string literal, so single quotes are doubled.
                // The collation is fixed to Turkish_CI_AS.
                dolusqlcmd.CommandText = "CREATE DATABASE tt_base0 ON PRIMARY (NAME = tt_base0, FILENAME = '" + Application.StartupPath.Replace("'", "''") + "\\data" + "\\tt_base0.mdf') COLLATE Turkish_CI_AS;";
                dolusqlcmd.ExecuteNonQuery();

                string sqlkomutu = "";
                sqlkomutu += "USE [tt_base0]" + Environment.NewLine;

                // base0.txt is read in full and sent as one batch after "USE [tt_base0]".
                // SqlCommand does not understand GO separators, so the script has to be valid as a
                // single batch. If the file is missing, the exception escapes after the empty
                // database has already been created.
                string dosyaAdi = Application.StartupPath + "\\base0.txt";
                FileStream fs = new System.IO.FileStream(dosyaAdi, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                StreamReader reader = new StreamReader(fs);
                string okunan = reader.ReadLine();
                sqlkomutu += okunan + Environment.NewLine;
                // The last ReadLine returns null. Appending null to a string adds nothing, so the
                // batch only ends with an extra empty line.
                while (okunan != null)
                {
                    okunan = reader.ReadLine();
                    sqlkomutu += okunan + Environment.NewLine;
                }
                reader.Close();
                fs.Close();

                dolusqlcmd.CommandText = sqlkomutu;
                dolusqlcmd.ExecuteNonQuery();
                dolusqlcmd.Dispose();

                myConnection.Close();

                SqlConnection baglanti;
                // A new connection attaches by file name, so the following update runs in tt_base0
                // and not in master.
                baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath.ToString() + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False;");
                baglanti.Open();

                SqlCommand paraCmd = new SqlCommand();
                paraCmd.Connection = baglanti;
                paraCmd.CommandText = "update parabirimleri set simge=@simge where kod='TRY'";
                // Passed as a parameter, which AddWithValue sends as nvarchar, so the Unicode lira
                // sign is stored without loss.
                paraCmd.Parameters.AddWithValue("@simge", "₺");
                paraCmd.ExecuteNonQuery();
                paraCmd.Dispose();

                baglanti.Close();
            }
        }

        /// <summary>
        /// Makes the instance's registrations match the files in the data folder. Each database is
        /// attached from the folder if it is not registered. If it is registered at another path,
        /// it is detached and re-attached from the folder. This covers tt_base0 and every company
        /// database in klasorler.
        /// </summary>
        private void veritabanlariAttach()
        {
            int i;
            SqlConnection myConnection;
            myConnection = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            myConnection.Open();

            DataTable dtDbList = new DataTable();
            // Reads every database file row of the instance once. Both the tt_base0 check and the
            // per-company checks below use this single snapshot.
            SqlDataAdapter adpDbList = new SqlDataAdapter("SELECT name, physical_name FROM sys.master_files", myConnection);
            adpDbList.Fill(dtDbList);

            string physical_name = "";
            for (i = 0; i < dtDbList.Rows.Count; i++)
            {
                if (dtDbList.Rows[i]["name"].ToString() == "tt_base0")
                {
                    physical_name = dtDbList.Rows[i]["physical_name"].ToString();
                    break;
                }
            }
            if (physical_name == "")
            {
                //ATTACH base0 etmek gerekiyor.
                SqlCommand cmdImza = new SqlCommand();
                cmdImza.Connection = myConnection;
                cmdImza.CommandText = "CREATE DATABASE [tt_base0] ON PRIMARY (NAME = [tt_base0], FILENAME = '" + Application.StartupPath.Replace("'", "''") + "\\data" + "\\tt_base0.mdf') FOR ATTACH;";
                cmdImza.ExecuteNonQuery();
                cmdImza.Dispose();
            }
            else
            {
                // An exact, case-sensitive string comparison. A path that differs only in letter
                // case also triggers the detach and re-attach.
                if (physical_name != Application.StartupPath + "\\data\\tt_base0.mdf")
                {
                    SqlCommand cmdTampon = new SqlCommand();
                    cmdTampon.Connection = myConnection;
                    cmdTampon.CommandText = "EXEC sp_detach_db @sirkedkodu, 'true';";
                    cmdTampon.Parameters.AddWithValue("@sirkedkodu", "tt_base0");
                    cmdTampon.ExecuteNonQuery();
                    cmdTampon.Dispose();

                    SqlCommand cmdImza = new SqlCommand();
                    cmdImza.Connection = myConnection;
                    cmdImza.CommandText = "CREATE DATABASE [tt_base0] ON PRIMARY (NAME = [tt_base0], FILENAME = '" + Application.StartupPath.Replace("'", "''") + "\\data" + "\\tt_base0.mdf') FOR ATTACH;";
                    cmdImza.ExecuteNonQuery();
                    cmdImza.Dispose();
                }
            }

            SqlConnection baglanti;
            baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath.ToString() + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            DataTable dtklasor = new DataTable();
            SqlDataAdapter adpklasor = new SqlDataAdapter("select kod,dosyaadi from klasorler", baglanti);
            adpklasor.Fill(dtklasor);
            for (int x = 0; x < dtklasor.Rows.Count; x++)
            {
                physical_name = "";
                for (i = 0; i < dtDbList.Rows.Count; i++)
                {
                    // The logical name is expected to be dosyaadi minus its last four characters:
                    // "ttd_abc.mdf" gives "ttd_abc". sirketYukle uses the same naming. A dosyaadi
                    // shorter than four characters makes Substring throw.
                    if (dtDbList.Rows[i]["name"].ToString() == dtklasor.Rows[x]["dosyaadi"].ToString().Substring(0, dtklasor.Rows[x]["dosyaadi"].ToString().Length - 4))
                    {
                        physical_name = dtDbList.Rows[i]["physical_name"].ToString();
                        break;
                    }
                }
                if (physical_name == "")
                {
                    //ATTACH  etmek gerekiyor.
                    SqlCommand cmdImza = new SqlCommand();
                    cmdImza.Connection = myConnection;
                    // The database name ttd_<kod> goes into a bracketed identifier, so "]" is
                    // doubled. dosyaadi goes into a string literal, so "'" is doubled.
                    cmdImza.CommandText = "CREATE DATABASE [ttd_" + dtklasor.Rows[x]["kod"].ToString().Replace("]", "]]") + "] ON PRIMARY (NAME = [ttd_" + dtklasor.Rows[x]["kod"].ToString().Replace("]", "]]") + "], FILENAME = '" + Application.StartupPath.Replace("'", "''") + "\\data" + "\\" + dtklasor.Rows[x]["dosyaadi"].ToString().Replace("'", "''") + "') FOR ATTACH;";
                    cmdImza.ExecuteNonQuery();
                    cmdImza.Dispose();
                }
                else
                {
                    if (physical_name != Application.StartupPath + "\\data\\" + dtklasor.Rows[x]["dosyaadi"].ToString())
                    {
                        SqlCommand cmdTampon = new SqlCommand();
                        cmdTampon.Connection = myConnection;
                        cmdTampon.CommandText = "EXEC sp_detach_db @sirkedkodu, 'true';";
                        // The detach uses the same ttd_<kod> name as the attach. The table's kod,
                        // not dosyaadi, decides the database name.
                        cmdTampon.Parameters.AddWithValue("@sirkedkodu", "ttd_" + dtklasor.Rows[x]["kod"].ToString());
                        cmdTampon.ExecuteNonQuery();
                        cmdTampon.Dispose();

                        SqlCommand cmdImza = new SqlCommand();
                        cmdImza.Connection = myConnection;
                        cmdImza.CommandText = "CREATE DATABASE [ttd_" + dtklasor.Rows[x]["kod"].ToString().Replace("]", "]]") + "] ON PRIMARY (NAME = [ttd_" + dtklasor.Rows[x]["kod"].ToString().Replace("]", "]]") + "], FILENAME = '" + Application.StartupPath.Replace("'", "''") + "\\data" + "\\" + dtklasor.Rows[x]["dosyaadi"].ToString().Replace("'", "''") + "') FOR ATTACH;";
                        cmdImza.ExecuteNonQuery();
                        cmdImza.Dispose();
                    }
                }
            }
            dtDbList.Dispose();
            dtklasor.Dispose();
            adpDbList.Dispose();
            adpklasor.Dispose();

            myConnection.Close();
            baglanti.Close();

        }

        /// <summary>
        /// Binds comboBox1 to the company codes, ordered by company name. When klasorler is empty,
        /// it first creates a sample company: a klasorler row, a new database built from
        /// Zalsatia.sqlVeriTabaniOlustur, and one cash-box row per loaded currency. The sample
        /// company's code is derived in the existing comment.
        /// </summary>
        private void sirketYukle()
        {
            Cursor.Current = Cursors.WaitCursor;

            SqlConnection baglanti;
            baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath.ToString() + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();

            DataTable dt = new DataTable();
            SqlDataAdapter adp = new SqlDataAdapter("select kod from klasorler order by adi", baglanti);
            adp.Fill(dt);
            if (dt.Rows.Count == 0)
            {
                SqlConnection myConnection;
                myConnection = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath.ToString() + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                myConnection.Open();

                // The code is "renvavo_" followed by the four-digit current year, and the database
                // becomes "ttd_" plus that code.
                string kodu = "renvavo_" + DateTime.Now.Year.ToString();

                DataTable dtsirket = new DataTable();
                // sys.master_files is a server-wide view, so this query on the tt_base0 connection
                // still sees every database in the instance. A leftover database with the same
                // name is detached before the new one is created.
                SqlDataAdapter adpsirket = new SqlDataAdapter("SELECT name, physical_name FROM sys.master_files where name=@name", baglanti);
                adpsirket.SelectCommand.Parameters.AddWithValue("@name", "ttd_" + kodu);
                adpsirket.Fill(dtsirket);

                if (dtsirket.Rows.Count > 0)
                {
                    SqlCommand cmdTampon = new SqlCommand();
                    cmdTampon.Connection = baglanti;
                    cmdTampon.CommandText = "EXEC sp_detach_db @sirkedkodu, 'true';";
                    cmdTampon.Parameters.AddWithValue("@sirkedkodu", "ttd_" + kodu);
                    cmdTampon.ExecuteNonQuery();
                    cmdTampon.Dispose();
                }

                dtsirket.Dispose();
                adpsirket.Dispose();

                SqlCommand cmdKlasor = new SqlCommand();
                cmdKlasor.Connection = myConnection;
                cmdKlasor.CommandText = "insert into klasorler (kod,adi,satir1,satir2,satir3,dosyaadi) values(@kod,@adi,@satir1,@satir2,@satir3,@dosyaadi)";
                cmdKlasor.Parameters.AddWithValue("@kod", kodu);
                cmdKlasor.Parameters.AddWithValue("@adi", "Örnek Firma");
                cmdKlasor.Parameters.AddWithValue("@satir1", "Buraya İşyeri Antet Bilginizi Yazabilirsiniz.");
                cmdKlasor.Parameters.AddWithValue("@satir2", "Buraya İşyeri Antet Bilginizi Yazabilirsiniz.");
                cmdKlasor.Parameters.AddWithValue("@satir3", "Buraya İşyeri Antet Bilginizi Yazabilirsiniz.");
                cmdKlasor.Parameters.AddWithValue("@dosyaadi", "ttd_" + kodu + ".mdf");
                cmdKlasor.ExecuteNonQuery();
                cmdKlasor.Dispose();

                SqlCommand dolusqlcmd = new SqlCommand();

                dolusqlcmd.Connection = myConnection;
                // Creates the company database at data\ttd_<kodu>.mdf. This matches the dosyaadi
                // just inserted, so veritabanlariAttach later finds it by that file name.
                dolusqlcmd.CommandText = "CREATE DATABASE [ttd_" + kodu + "] ON PRIMARY (NAME = [ttd_" + kodu + "], FILENAME = '" + Application.StartupPath.Replace("'", "''") + "\\data" + "\\ttd_" + kodu + ".mdf') COLLATE Turkish_CI_AS;";
                dolusqlcmd.ExecuteNonQuery();

                dolusqlcmd.CommandText = Zalsatia.sqlVeriTabaniOlustur("ttd_" + kodu);
                dolusqlcmd.ExecuteNonQuery();
                dolusqlcmd.Dispose();

                myConnection.Close();

                SqlConnection baglantisir;
                SqlTransaction transactionsir;
                SqlCommand myCommanadsir;

                baglantisir = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath.ToString() + "\\data\\ttd_" + kodu + ".mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                baglantisir.Open();
                transactionsir = baglantisir.BeginTransaction();
                myCommanadsir = new SqlCommand();
                myCommanadsir.Connection = baglantisir;

                // The parameters are declared once with fixed types. Only their values change on
                // each pass of the loop.
                myCommanadsir.Parameters.Add("@kodno", System.Data.SqlDbType.VarChar);
                myCommanadsir.Parameters.Add("@adi", System.Data.SqlDbType.VarChar);
                myCommanadsir.Parameters.Add("@bakiye", System.Data.SqlDbType.Decimal);
                myCommanadsir.Parameters.Add("@pt", System.Data.SqlDbType.VarChar);
                myCommanadsir.Parameters.Add("@bilgi1", System.Data.SqlDbType.VarChar);
                myCommanadsir.Parameters.Add("@bilgi2", System.Data.SqlDbType.VarChar);
                myCommanadsir.Parameters.Add("@aktif", System.Data.SqlDbType.TinyInt);
                myCommanadsir.Parameters.Add("@varsayilan", System.Data.SqlDbType.TinyInt);
                try
                {
                    // One kasa row is inserted per currency, all active and all default. For
                    // currencies "TRY/USD" the rows are "TRY <kasayazi text>" and "USD <kasayazi
                    // text>", with a zero balance. This needs parabirimleriYukle and dilYukle to
                    // have run first.
                    for (int i = 0; i < Zalsatia.paraBirimleriList.Count; i++)
                    {
                        myCommanadsir.CommandText = "insert into kasa (kodno,adi,bakiye,pt,bilgi1,bilgi2,aktif,varsayilan) values(@kodno,@adi,@bakiye,@pt,@bilgi1,@bilgi2,@aktif,@varsayilan)";

                        myCommanadsir.Parameters["@kodno"].Value = Zalsatia.paraBirimleriList[i].kod + " " + Zalsatia.dil.Get("Standart", "kasayazi");
                        myCommanadsir.Parameters["@adi"].Value = Zalsatia.paraBirimleriList[i].kod + " " + Zalsatia.dil.Get("Standart", "kasayazi");
                        myCommanadsir.Parameters["@bakiye"].Value = 0;
                        myCommanadsir.Parameters["@pt"].Value = Zalsatia.paraBirimleriList[i].kod;
                        myCommanadsir.Parameters["@bilgi1"].Value = "";
                        myCommanadsir.Parameters["@bilgi2"].Value = "";
                        myCommanadsir.Parameters["@aktif"].Value = 1;
                        myCommanadsir.Parameters["@varsayilan"].Value = 1;

                        myCommanadsir.Transaction = transactionsir;
                        myCommanadsir.ExecuteNonQuery();
                    }

                    transactionsir.Commit();
                    myCommanadsir.Dispose();
                    transactionsir.Dispose();
                    baglantisir.Close();
                }
                catch (Exception)
                {
                    // Disposing the transaction without Commit rolls it back. If any insert fails,
                    // the company keeps no kasa rows, and the error is not reported.
                    myCommanadsir.Dispose();
                    transactionsir.Dispose();
                    baglantisir.Close();
                }

                // The list is queried again so the combo box shows the company that was just
                // inserted.
                dt = new DataTable();
                adp = new SqlDataAdapter("select kod from klasorler order by adi", baglanti);
                adp.Fill(dt);
            }

            comboBox1.DataSource = dt;
            comboBox1.DisplayMember = "kod";
            try
            {
                // Setting index 0 on an empty list throws. The catch leaves the box with no
                // selection.
                comboBox1.SelectedIndex = 0;
            }
            catch
            {

            }
            adp.Dispose();
            baglanti.Close();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Sets every right in Zalsatia.kullaniciyetki to true. For any user other than "Admin" (an
        /// exact, case-sensitive match), each yetki number stored for the user in yetkiler switches
        /// that index to false. Rows 3 and 7, for example, deny rights 3 and 7 and leave all others
        /// allowed. A number outside the array's bounds throws.
        /// </summary>
        private void yetkileriYukle()
        {
            for (int i = 0; i < Zalsatia.kullaniciyetki.Length; i++)
            {
                Zalsatia.kullaniciyetki[i] = true;
            }
            if (Zalsatia.kullanici != "Admin")
            {
                SqlConnection myConnection;

                myConnection = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath.ToString() + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                myConnection.Open();

                DataTable dtyet = new DataTable();
                SqlDataAdapter adpyet = new SqlDataAdapter("select yetki from yetkiler where kid = @kid ", myConnection);
                adpyet.SelectCommand.Parameters.AddWithValue("@kid", Zalsatia.kullaniciid);
                adpyet.Fill(dtyet);
                for (int x = 0; x < dtyet.Rows.Count; x++)
                {
                    Zalsatia.kullaniciyetki[Convert.ToInt32(dtyet.Rows[x]["yetki"])] = false;
                }
                dtyet.Dispose();
                adpyet.Dispose();
                myConnection.Close();
            }

        }
        /// <summary>
        /// Reads the slash-separated currency setting from ayarlar. For "TRY/EUR", anaParaTuru
        /// becomes "TRY" and two entries are appended to paraBirimleriList. Each entry's symbol is
        /// then looked up by code in the parabirimleri table. If the setting row is missing,
        /// Rows[0] throws.
        /// </summary>
        private void parabirimleriYukle()
        {
            SqlConnection myConnection;

            myConnection = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath.ToString() + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            myConnection.Open();

            DataTable dt = new DataTable();
            DataTable dt2 = new DataTable();
            SqlDataAdapter adp = new SqlDataAdapter("select degstr from ayarlar where ayar='parabirimleri'", myConnection);
            adp.Fill(dt);
            SqlDataAdapter adp2 = new SqlDataAdapter("select kod,simge from parabirimleri", myConnection);
            adp2.Fill(dt2);
            Zalsatia.okunanParaBirimleri = dt.Rows[0]["degstr"].ToString();
            string[] ptList = Zalsatia.okunanParaBirimleri.Split('/');
            Zalsatia.anaParaTuru = ptList[0];

            for (int i = 0; i < ptList.Length; i++)
            {
                paraBirimleri p1 = new paraBirimleri();
                p1.kod = ptList[i];
                // Entries are appended to the list already held in Zalsatia, not written into a
                // fresh list.
                Zalsatia.paraBirimleriList.Add(p1);
            }

            for (int i = 0; i < Zalsatia.paraBirimleriList.Count; i++)
            {
                for (int x = 0; x < dt2.Rows.Count; x++)
                {
                    // Codes with no matching parabirimleri row keep the simge value that
                    // paraBirimleri starts with.
                    if (Zalsatia.paraBirimleriList[i].kod == dt2.Rows[x]["kod"].ToString())
                    {
                        Zalsatia.paraBirimleriList[i].simge = dt2.Rows[x]["simge"].ToString();
                        break;
                    }
                }
            }

            dt.Dispose();
            dt2.Dispose();
            adp.Dispose();
            adp2.Dispose();
            myConnection.Close();
        }
        /// <summary>
        /// Copies the selected company's header data into Zalsatia. comboBox1.Text must equal an
        /// existing kod, or Rows[0] throws.
        /// </summary>
        private void sirketBilgileriniYukle()
        {

            SqlConnection myConnection = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath.ToString() + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            myConnection.Open();

            DataTable dtsir = new DataTable();
            SqlDataAdapter adpsir = new SqlDataAdapter("select kod,adi,satir1,satir2,satir3,resim,dosyaadi from klasorler where kod=@kod", myConnection);
            adpsir.SelectCommand.Parameters.AddWithValue("@kod", comboBox1.Text);
            adpsir.Fill(dtsir);

            Zalsatia.sirketklasorkodu = dtsir.Rows[0]["kod"].ToString();
            Zalsatia.sirketklasoradi = dtsir.Rows[0]["adi"].ToString();
            Zalsatia.antet_satir1 = dtsir.Rows[0]["satir1"].ToString();
            Zalsatia.antet_satir2 = dtsir.Rows[0]["satir2"].ToString();
            Zalsatia.antet_satir3 = dtsir.Rows[0]["satir3"].ToString();
            // A NULL column comes back as DBNull, whose ToString is "", so a company without an
            // image gets an empty string.
            Zalsatia.antet_resim = dtsir.Rows[0]["resim"].ToString();
            Zalsatia.sirketdosyaadi = dtsir.Rows[0]["dosyaadi"].ToString();

            dtsir.Dispose();
            adpsir.Dispose();
            myConnection.Close();
        }

        /// <summary>
        /// Puts the company stored under 'son_gir_sir' into comboBox1.Text. sirketBilgileriniYukle
        /// later looks the company up by that text. A missing setting row is ignored, and the text
        /// is left as it was.
        /// </summary>
        private void songirilensirketOku()
        {

            SqlConnection myConnection;
            myConnection = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath.ToString() + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            myConnection.Open();
            DataTable dt = new DataTable();
            SqlDataAdapter adp = new SqlDataAdapter("select degstr from ayarlar where ayar='son_gir_sir'", myConnection);
            adp.Fill(dt);
            try
            {
                comboBox1.Text = dt.Rows[0]["degstr"].ToString();
            }
            catch
            {
            }

            dt.Dispose();
            adp.Dispose();
            myConnection.Close();

        }

        /// <summary>
        /// Saves comboBox1.Text as the last company used. This is an UPDATE only, so nothing is
        /// stored if the 'son_gir_sir' row does not exist. Write errors are swallowed.
        /// </summary>
        private void songirilensirketYaz()
        {
            SqlConnection fc = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath.ToString() + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            fc.Open();
            SqlCommand fcd = new SqlCommand();
            try
            {
                fcd.Connection = fc;
                fcd.CommandText = "update ayarlar set degstr=@degstr where ayar='son_gir_sir'";
                fcd.Parameters.AddWithValue("@degstr", comboBox1.Text);
                fcd.ExecuteNonQuery();

                fcd.Dispose();
                fc.Close();
            }
            catch
            {
                fcd.Dispose();
                fc.Close();
            }
        }

        /// <summary>
        /// The run counter is kept in two places: the first line of synchost.ini in a subfolder of
        /// the local application data directory, and the 'dsi' row of ayarlar. The larger of the
        /// two ends in denemeSayi1: a file value of 3 and a database value of 5 give 5. A missing
        /// or non-numeric file leaves denemeSayi1 as it was. denemeSayi2 is not raised when the
        /// file holds the larger value.
        /// </summary>
        private void denemeSayiOku()
        {
            string Yol = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData).ToString() + "\\Microsoft Pack".ToString();
            if (!Directory.Exists(Yol)) Directory.CreateDirectory(Yol);
            string Yol1 = Yol.ToString() + "\\synchost.ini".ToString();
            try
            {
                FileStream fs = new FileStream(Yol1, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                StreamReader sr = new StreamReader(fs);
                string icerik = sr.ReadLine();
                sr.Close();
                fs.Close();
                Zalsatia.denemeSayi1 = Convert.ToInt32(icerik);
            }
            catch
            {
            }

            SqlConnection myConnection = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath.ToString() + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            myConnection.Open();

            DataTable dt = new DataTable();
            SqlDataAdapter adp = new SqlDataAdapter("select degint from ayarlar where ayar='dsi'", myConnection);
            adp.Fill(dt);

            try
            {
                Zalsatia.denemeSayi2 = Convert.ToInt32(dt.Rows[0]["degint"]);
            }
            catch
            {

            }
            dt.Dispose();
            adp.Dispose();
            myConnection.Close();

            // Taking the maximum means that clearing only one of the two stores does not lower the
            // count.
            if (Zalsatia.denemeSayi2 > Zalsatia.denemeSayi1) Zalsatia.denemeSayi1 = Zalsatia.denemeSayi2;

        }
        /// <summary>
        /// Adds one to denemeSayi1, copies it to denemeSayi2, and writes the value to both stores.
        /// The file write is outside any try, so an IO error stops the method before the database
        /// is updated.
        /// </summary>
        private void denemeSayiYaz()
        {
            Zalsatia.denemeSayi1 = Zalsatia.denemeSayi1 + 1;
            Zalsatia.denemeSayi2 = Zalsatia.denemeSayi1;

            string Yol = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData).ToString() + "\\Microsoft Pack".ToString();
            if (!Directory.Exists(Yol)) Directory.CreateDirectory(Yol);
            string Yol1 = Yol.ToString() + "\\synchost.ini".ToString();
            // OpenOrCreate does not truncate the file, so the number overwrites it from the start.
            // denemeSayiOku reads only the first line.
            FileStream fs = new FileStream(Yol1, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Write);
            StreamWriter sw = new StreamWriter(fs);
            sw.WriteLine(Zalsatia.denemeSayi1.ToString());
            sw.Flush();
            sw.Close();
            fs.Close();


            SqlConnection myConnection = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath.ToString() + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            myConnection.Open();

            SqlCommand myCommand = new SqlCommand();
            try
            {
                myCommand.Connection = myConnection;
                myCommand.CommandText = "update ayarlar set degint=@degint where ayar='dsi'";

                myCommand.Parameters.AddWithValue("@degint", Zalsatia.denemeSayi2);
                myCommand.ExecuteNonQuery();

                myCommand.Dispose();
                myConnection.Close();
            }
            catch
            {
                myCommand.Dispose();
                myConnection.Close();

            }
        }
        /// <summary>
        /// Loads the licence string into Ayar.lisans_sifre, resetting it to "" first. The default
        /// instance uses metaxml.ini. Any other instance uses a file name built from the instance
        /// name, passed through Zalsatia.Encrypt and then Zalsatia.dosyaAdiKarakterDuzenle, so each
        /// instance has its own licence file.
        /// </summary>
        private void lisansOku()
        {
            Ayar.lisans_sifre = "";
            string Yol = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData).ToString() + "\\Microsoft Pack".ToString();
            if (!Directory.Exists(Yol)) Directory.CreateDirectory(Yol);
            string Yol1 = Yol.ToString() + "\\metaxml.ini".ToString();
            if (Zalsatia.instanceName != "tutkuins")
            {
                string insName = Zalsatia.Encrypt(Zalsatia.instanceName);
                insName = Zalsatia.dosyaAdiKarakterDuzenle(insName);
                Yol1 = Yol.ToString() + "\\metaxml" + insName + ".ini".ToString();
            }
            try
            {
                FileStream fs = new FileStream(Yol1, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                StreamReader sr = new StreamReader(fs);
                string icerik = sr.ReadLine();
                sr.Close();
                fs.Close();
                // An empty file makes ReadLine return null, so the value is null and not "". A
                // missing or unreadable file leaves the "" set at the start.
                Ayar.lisans_sifre = icerik;
            }
            catch
            {
            }
        }
    }
}
