/*
 * Brings the shared tt_base0 database and each company database up to the program's version before
 * anyone works in them, and runs the login that leads into the main window. Form1_Load prepares
 * the LocalDB side and settings and then calls base0Guncelle for tt_base0. button_tamam_Click
 * checks the user against tt_base0 and then calls sirketGuncelle for the chosen company's file.
 * Both upgrade methods read a stored version, stop when it cannot be read or the license does not
 * cover the program version, and walk a chain of step methods one version at a time. A database
 * newer than the program goes to OnlineUpdate instead, which starts a background download that
 * Indirildi unpacks and launches; the sirketGuncelleHataVar field carries the company upgrade's
 * outcome back to the login handler.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Net;

namespace WeldaFen
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Runs at the end of Form1_Load. Every failure path here ends the application rather than
        /// returning to the login screen, and button_tamam_Click itself reads the kullanicilar
        /// table of this same tt_base0 file.
        /// </summary>
        private void base0Guncelle()
        {
            // Reset first so that a failed read leaves 0, which the checks after the try treat the
            // same as an unreadable version.
            base0OkunanVersiyon = 0;
            // LocalDB attaches tt_base0.mdf from the data folder under the program directory, in
            // the instance named by Zalsatia.instanceName.
            SqlConnection conn = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            try
            {
                conn.Open();
                dt = new DataTable();
                da = new SqlDataAdapter("select degint from ayarlar where ayar='surum'", conn);
                da.Fill(dt);
                // The version is the degint value of the ayarlar row whose ayar is 'surum'. A
                // missing row, a NULL or a value outside the Int16 range throws and lands in the
                // catch.
                base0OkunanVersiyon = Convert.ToInt16(dt.Rows[0]["degint"]);
                dt.Dispose();
                da.Dispose();
                conn.Close();
            }
            catch
            {
                // dt and da were created before the try, so they can be disposed here without null
                // checks; any failure to open or read is reported with mesaj49 and the program
                // exits.
                dt.Dispose();
                da.Dispose();
                conn.Close();
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj49"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.Hide();
                System.Windows.Forms.Application.Exit();
                return;
            }
            // A stored version of 0 gets the same message and exit as an unreadable one.
            if (base0OkunanVersiyon == 0)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj49"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.Hide();
                System.Windows.Forms.Application.Exit();
                return;
            }
            // Equal versions mean there is nothing to upgrade, and the login screen stays as it
            // is.
            if (base0OkunanVersiyon == Zalsatia.versiyon_int) return;
            // The database is newer than this program. panel1 is left disabled here so that no
            // login can start, and OnlineUpdate is asked to fetch the updater for the database's
            // version.
            if (base0OkunanVersiyon > Zalsatia.versiyon_int)
            {
                panel1.Enabled = false;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj52"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                byte onlineupdate_sonucu = OnlineUpdate(base0OkunanVersiyon);
                // 0 means no download was started because the server or the license did not offer
                // that version or a check failed. 1 means the download is running in the
                // background, and execution continues below.
                if (onlineupdate_sonucu == 0)
                {
                    System.Windows.Forms.MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj64"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Hide();
                    System.Windows.Forms.Application.Exit();
                    return;
                }
            }
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            // Stays 0 when no license number is stored or the server returns an empty string. If a
            // license password is set, that 0 makes the check below fail for any positive program
            // version.
            int lisans_veritabaniVersion = 0;
            try
            {
                if (Ayar.lisans_no != "")
                {
                    // A network error, or a reply that Convert.ToInt32 cannot parse, is caught
                    // below and ends the program with mesaj43.
                    string lversionString = RenvavoMainServer.GetLicenseVersion(Ayar.lisans_no);
                    if (lversionString != "")
                    {
                        lisans_veritabaniVersion = Convert.ToInt32(lversionString);
                    }
                }
            }
            catch
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj43"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.Hide();
                System.Windows.Forms.Application.Exit();
                return;
            }
            // When a license password is present, the license must allow at least this program's
            // version. For example, versiyon_int 149 against a license version of 147 gives 149 >
            // 147, so the program exits with mesaj51. With no license password this check is
            // skipped.
            if (Ayar.lisans_sifre != "" && Zalsatia.versiyon_int > lisans_veritabaniVersion)
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj51"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.Hide();
                System.Windows.Forms.Application.Exit();
                return;
            }

            // The progress panel replaces the login panel while the step methods run. Both panels
            // occupy the same rectangle, so only one is shown at a time.
            panel_guncelle.Visible = true;
            panel1.Visible = false;

            // Each block performs exactly one step and then sets the variable so the next block
            // matches. A database starting at any version in the chain therefore falls through
            // every later step in order; for example, a stored 146 runs base0Update147,
            // base0Update148 and base0Update149 and ends at 149. Versions 120, 130 and 140 are not
            // steps: 119 goes straight to 121, 129 to 131 and 139 to 141. A start below 115, or at
            // a version off the chain, matches no block and no step runs.
            if (base0OkunanVersiyon == 115)
            {
                base0Update116();
                base0OkunanVersiyon = 116;
            }
            if (base0OkunanVersiyon == 116)
            {
                base0Update117();
                base0OkunanVersiyon = 117;
            }
            if (base0OkunanVersiyon == 117)
            {
                base0Update118();
                base0OkunanVersiyon = 118;
            }
            if (base0OkunanVersiyon == 118)
            {
                base0Update119();
                base0OkunanVersiyon = 119;
            }
            if (base0OkunanVersiyon == 119)
            {
                base0Update121();
                base0OkunanVersiyon = 121;
            }
            if (base0OkunanVersiyon == 121)
            {
                base0Update122();
                base0OkunanVersiyon = 122;
            }
            if (base0OkunanVersiyon == 122)
            {
                base0Update123();
                base0OkunanVersiyon = 123;
            }
            if (base0OkunanVersiyon == 123)
            {
                base0Update124();
                base0OkunanVersiyon = 124;
            }
            if (base0OkunanVersiyon == 124)
            {
                base0Update125();
                base0OkunanVersiyon = 125;
            }
            if (base0OkunanVersiyon == 125)
            {
                base0Update126();
                base0OkunanVersiyon = 126;
            }
            if (base0OkunanVersiyon == 126)
            {
                base0Update127();
                base0OkunanVersiyon = 127;
            }
            if (base0OkunanVersiyon == 127)
            {
                base0Update128();
                base0OkunanVersiyon = 128;
            }
            if (base0OkunanVersiyon == 128)
            {
                base0Update129();
                base0OkunanVersiyon = 129;
            }
            if (base0OkunanVersiyon == 129)
            {
                base0Update131();
                base0OkunanVersiyon = 131;
            }
            if (base0OkunanVersiyon == 131)
            {
                base0Update132();
                base0OkunanVersiyon = 132;
            }
            if (base0OkunanVersiyon == 132)
            {
                base0Update133();
                base0OkunanVersiyon = 133;
            }
            if (base0OkunanVersiyon == 133)
            {
                base0Update134();
                base0OkunanVersiyon = 134;
            }
            if (base0OkunanVersiyon == 134)
            {
                base0Update135();
                base0OkunanVersiyon = 135;
            }
            if (base0OkunanVersiyon == 135)
            {
                base0Update136();
                base0OkunanVersiyon = 136;
            }
            if (base0OkunanVersiyon == 136)
            {
                base0Update137();
                base0OkunanVersiyon = 137;
            }
            if (base0OkunanVersiyon == 137)
            {
                base0Update138();
                base0OkunanVersiyon = 138;
            }
            if (base0OkunanVersiyon == 138)
            {
                base0Update139();
                base0OkunanVersiyon = 139;
            }
            if (base0OkunanVersiyon == 139)
            {
                base0Update141();
                base0OkunanVersiyon = 141;
            }
            if (base0OkunanVersiyon == 141)
            {
                base0Update142();
                base0OkunanVersiyon = 142;
            }
            if (base0OkunanVersiyon == 142)
            {
                base0Update143();
                base0OkunanVersiyon = 143;
            }
            if (base0OkunanVersiyon == 143)
            {
                base0Update144();
                base0OkunanVersiyon = 144;
            }
            if (base0OkunanVersiyon == 144)
            {
                base0Update145();
                base0OkunanVersiyon = 145;
            }
            if (base0OkunanVersiyon == 145)
            {
                base0Update146();
                base0OkunanVersiyon = 146;
            }
            if (base0OkunanVersiyon == 146)
            {
                base0Update147();
                base0OkunanVersiyon = 147;
            }
            if (base0OkunanVersiyon == 147)
            {
                base0Update148();
                base0OkunanVersiyon = 148;
            }
            if (base0OkunanVersiyon == 148)
            {
                // The chain ends at 149, so no step beyond base0Update149 runs from here, whatever
                // versiyon_int holds.
                base0Update149();
                base0OkunanVersiyon = 149;
            }

            // The login panel and the default cursor come back once all applicable steps have run.
            panel_guncelle.Visible = false;
            panel1.Visible = true;
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Does for the selected company's file what base0Guncelle does for tt_base0, and is called
        /// from button_tamam_Click after the user has been checked. Most failures here only set
        /// sirketGuncelleHataVar and return, which keeps the user on the login screen where another
        /// company can be picked. Only a failed OnlineUpdate ends the program.
        /// </summary>
        private void sirketGuncelle()
        {
            sirketOkunanVersiyon = 0;
            // Opens the company .mdf named by Zalsatia.sirketdosyaadi in the same LocalDB
            // instance. The name is read at call time, after button_tamam_Click has run
            // sirketBilgileriniYukle.
            SqlConnection conn = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter();
            try
            {
                conn.Open();
                dt = new DataTable();
                da = new SqlDataAdapter("select surum from surum", conn);
                da.Fill(dt);
                // Here the version is the surum column of the first row of the surum table. As
                // with tt_base0, a missing row, a NULL or an out-of-range value throws into the
                // catch.
                sirketOkunanVersiyon = Convert.ToInt16(dt.Rows[0]["surum"]);
                dt.Dispose();
                da.Dispose();
                conn.Close();
            }
            catch
            {
                dt.Dispose();
                da.Dispose();
                conn.Close();
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj50"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Flags the failure for button_tamam_Click, which returns as soon as it sees the
                // flag, without leaving the login screen.
                sirketGuncelleHataVar = true;
                return;
            }
            if (sirketOkunanVersiyon == 0)
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj50"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                sirketGuncelleHataVar = true;
                return;
            }
            if (sirketOkunanVersiyon == Zalsatia.versiyon_int) return;
            // The file is newer than the program. The flag is set first, so the login is abandoned
            // whatever OnlineUpdate returns.
            if (sirketOkunanVersiyon > Zalsatia.versiyon_int)
            {
                sirketGuncelleHataVar = true;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj52"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                byte onlineupdatesonucu = OnlineUpdate(sirketOkunanVersiyon);
                if (onlineupdatesonucu == 0)
                {
                    System.Windows.Forms.MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj64"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Hide();
                    System.Windows.Forms.Application.Exit();
                    return;
                }

                // The download keeps running in the background, and no upgrade steps run on a
                // newer file.
                return;
            }
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            // Applies the same license rule as base0Guncelle, but a failure here only flags the
            // error instead of exiting.
            int veritabaniVersion = 0;
            try
            {
                if (Ayar.lisans_no != "")
                {
                    string lversionString = RenvavoMainServer.GetLicenseVersion(Ayar.lisans_no);
                    if (lversionString != "")
                    {
                        veritabaniVersion = Convert.ToInt32(lversionString);
                    }
                }
            }
            catch
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj43"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                sirketGuncelleHataVar = true;
                return;
            }
            if (Ayar.lisans_sifre != "" && Zalsatia.versiyon_int > veritabaniVersion)
            {
                System.Windows.Forms.Cursor.Current = Cursors.Default;
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj51"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                sirketGuncelleHataVar = true;
                return;
            }

            panel_guncelle.Visible = true;
            panel1.Visible = false;

            // Uses the same fall-through chain as for tt_base0, with the sirketUpdate step
            // methods. For example, a file at 144 runs sirketUpdate145 through sirketUpdate149.
            if (sirketOkunanVersiyon == 115)
            {
                sirketUpdate116();
                sirketOkunanVersiyon = 116;
            }
            if (sirketOkunanVersiyon == 116)
            {
                sirketUpdate117();
                sirketOkunanVersiyon = 117;
            }
            if (sirketOkunanVersiyon == 117)
            {
                sirketUpdate118();
                sirketOkunanVersiyon = 118;
            }
            if (sirketOkunanVersiyon == 118)
            {
                sirketUpdate119();
                sirketOkunanVersiyon = 119;
            }
            if (sirketOkunanVersiyon == 119)
            {
                sirketUpdate121();
                sirketOkunanVersiyon = 121;
            }
            if (sirketOkunanVersiyon == 121)
            {
                sirketUpdate122();
                sirketOkunanVersiyon = 122;
            }
            if (sirketOkunanVersiyon == 122)
            {
                sirketUpdate123();
                sirketOkunanVersiyon = 123;
            }
            if (sirketOkunanVersiyon == 123)
            {
                sirketUpdate124();
                sirketOkunanVersiyon = 124;
            }
            if (sirketOkunanVersiyon == 124)
            {
                sirketUpdate125();
                sirketOkunanVersiyon = 125;
            }
            if (sirketOkunanVersiyon == 125)
            {
                sirketUpdate126();
                sirketOkunanVersiyon = 126;
            }
            if (sirketOkunanVersiyon == 126)
            {
                sirketUpdate127();
                sirketOkunanVersiyon = 127;
            }
            if (sirketOkunanVersiyon == 127)
            {
                sirketUpdate128();
                sirketOkunanVersiyon = 128;
            }
            if (sirketOkunanVersiyon == 128)
            {
                sirketUpdate129();
                sirketOkunanVersiyon = 129;
            }
            if (sirketOkunanVersiyon == 129)
            {
                sirketUpdate131();
                sirketOkunanVersiyon = 131;
            }
            if (sirketOkunanVersiyon == 131)
            {
                sirketUpdate132();
                sirketOkunanVersiyon = 132;
            }
            if (sirketOkunanVersiyon == 132)
            {
                sirketUpdate133();
                sirketOkunanVersiyon = 133;
            }
            if (sirketOkunanVersiyon == 133)
            {
                sirketUpdate134();
                sirketOkunanVersiyon = 134;
            }
            if (sirketOkunanVersiyon == 134)
            {
                sirketUpdate135();
                sirketOkunanVersiyon = 135;
            }
            if (sirketOkunanVersiyon == 135)
            {
                sirketUpdate136();
                sirketOkunanVersiyon = 136;
            }
            if (sirketOkunanVersiyon == 136)
            {
                sirketUpdate137();
                sirketOkunanVersiyon = 137;
            }
            if (sirketOkunanVersiyon == 137)
            {
                sirketUpdate138();
                sirketOkunanVersiyon = 138;
            }
            if (sirketOkunanVersiyon == 138)
            {
                sirketUpdate139();
                sirketOkunanVersiyon = 139;
            }
            if (sirketOkunanVersiyon == 139)
            {
                sirketUpdate141();
                sirketOkunanVersiyon = 141;
            }
            if (sirketOkunanVersiyon == 141)
            {
                sirketUpdate142();
                sirketOkunanVersiyon = 142;
            }
            if (sirketOkunanVersiyon == 142)
            {
                sirketUpdate143();
                sirketOkunanVersiyon = 143;
            }
            if (sirketOkunanVersiyon == 143)
            {
                sirketUpdate144();
                sirketOkunanVersiyon = 144;
            }
            if (sirketOkunanVersiyon == 144)
            {
                sirketUpdate145();
                sirketOkunanVersiyon = 145;
            }
            if (sirketOkunanVersiyon == 145)
            {
                sirketUpdate146();
                sirketOkunanVersiyon = 146;
            }
            if (sirketOkunanVersiyon == 146)
            {
                sirketUpdate147();
                sirketOkunanVersiyon = 147;
            }
            if (sirketOkunanVersiyon == 147)
            {
                sirketUpdate148();
                sirketOkunanVersiyon = 148;
            }
            if (sirketOkunanVersiyon == 148)
            {
                sirketUpdate149();
                sirketOkunanVersiyon = 149;
            }

            panel_guncelle.Visible = false;
            panel1.Visible = true;
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Tries to start downloading the updater package for yuklenmesiGerekenVersiyon and returns
        /// 1 if the download was started, otherwise 0. A return of 1 does not mean the update
        /// succeeded: the download finishes later in Indirildi, which reports its own failure and
        /// exits.
        /// </summary>
        private byte OnlineUpdate(int yuklenmesiGerekenVersiyon)
        {
            byte geri_donecek_deger = 0;
            int sunucudakiVersion = 0;
            int lisans_veritabaniVersion = 0;
            int guncellemeVersion = 0;
            try
            {
                //sunucudan kontrol edilir
                string sversionString = RenvavoMainServer.GetCurrentVersion("tt");
                // An empty reply from the server gives no version to compare, so nothing is
                // downloaded.
                if (sversionString == "")
                {
                    return geri_donecek_deger;
                }
                sunucudakiVersion = Convert.ToInt32(sversionString);
                // For example, a database at 150 against a server version of 149 returns 0 here,
                // because the requested version is above what the server reports.
                if (yuklenmesiGerekenVersiyon > sunucudakiVersion)
                {
                    //sunucuda yuklenmek istenen verisiyon yok
                    return geri_donecek_deger;
                }

                //müşteri lisans veritabaniversion kontrol edilir
                string lversionString = RenvavoMainServer.GetLicenseVersion(Ayar.lisans_no);
                // The license must also cover the requested version. An empty reply, or a license
                // version lower than the one requested, returns 0.
                if (lversionString == "")
                {
                    return geri_donecek_deger;
                }
                lisans_veritabaniVersion = Convert.ToInt32(lversionString);
                if (yuklenmesiGerekenVersiyon > lisans_veritabaniVersion)
                {
                    return geri_donecek_deger;
                }

                //sunucuda veya lisansda yüklenmek istenen versiyon var
                guncellemeVersion = yuklenmesiGerekenVersiyon;
            }
            catch
            {
                // Any exception, including a reply that Convert.ToInt32 cannot parse, counts as no
                // update.
                return geri_donecek_deger;
            }

            // This is reached only after both checks passed. Callers pass a version above
            // versiyon_int, so the value here is nonzero.
            if (guncellemeVersion != 0)
            {
                //outemp eski dosya silinir
                try
                {
                    // The folder is deleted so the download starts from an empty outemp. Failures
                    // in these file steps are swallowed, so a folder that cannot be deleted is
                    // reused as it is.
                    System.IO.Directory.Delete(Application.StartupPath + "\\outemp", true);
                }
                catch
                {
                }
                //outemp tekrar yaratılır
                try
                {
                    System.IO.Directory.CreateDirectory(Application.StartupPath + "\\outemp");
                }
                catch
                {
                }
                //ouinf silinir
                try
                {
                    // FileMode.OpenOrCreate below does not truncate. Deleting first keeps a longer
                    // old ouinf.txt from leaving trailing lines after the new ones.
                    System.IO.File.Delete(Application.StartupPath + "\\outemp\\ouinf.txt");
                }
                catch
                {
                }
                //outemp klasorüne bilgi dosyasi konur
                try
                {
                    // Writes six lines in this fixed order: the short program name, programadivy,
                    // the version to install, the program folder, the language setting and the
                    // literal 2.
                    FileStream o1 = new FileStream(Application.StartupPath + "\\outemp\\ouinf.txt", FileMode.OpenOrCreate, FileAccess.Write);
                    StreamWriter o2 = new StreamWriter(o1);
                    o2.WriteLine(Zalsatia.programadikisa);
                    o2.WriteLine(Zalsatia.programadivy);
                    o2.WriteLine(Convert.ToString(guncellemeVersion));
                    o2.WriteLine(Application.StartupPath);
                    o2.WriteLine(Ayar.dil);
                    o2.WriteLine("2");
                    o2.Flush();
                    o2.Close();
                    o1.Close();
                }
                catch
                {

                }

                // The package address comes from the UpdatePackageUrl app setting. A built-in
                // address is used when that key is absent.
                string update_sunucu = (System.Configuration.ConfigurationManager.AppSettings["UpdatePackageUrl"] ?? "https://www.tutkuyazilim.com/tt/ou/ou.zip");
                WebClient istemci = new WebClient();
                Uri address = new Uri(update_sunucu);
                // Event'lari ekliyoruz
                istemci.DownloadProgressChanged += new DownloadProgressChangedEventHandler(DosyaIndir);
                // The handlers are attached before DownloadFileAsync starts, so the completion
                // event cannot arrive unhandled.
                istemci.DownloadFileCompleted += new AsyncCompletedEventHandler(Indirildi);

                // The saved file name is the text after the last slash of the address; for an
                // address ending in /files/ou.zip it is ou.zip. Indirildi always opens
                // outemp\ou.zip, so a configured address must end in that name for extraction to
                // find the file.
                string fileName = address.ToString().Substring(address.ToString().LastIndexOf('/') + 1);
                // DownloadFileAsync returns at once. WebClient raises its events through the
                // synchronization context captured here, so Indirildi runs on the UI thread.
                istemci.DownloadFileAsync(address, Application.StartupPath + "\\outemp\\" + fileName);
                geri_donecek_deger = 1;
            }

            return geri_donecek_deger;
        }

        private void DosyaIndir(object sender, DownloadProgressChangedEventArgs e)
        {
        }

        // Indirme tamamlandiginda tetiklenecek method
        private void Indirildi(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // Called once when the download ends. On success every entry of ou.zip is extracted
            // into outemp and outemp\ou.exe is started, so the package must contain that file at
            // its root, and nothing in this method closes the program after the start. A download
            // error, or any failure while unpacking or starting, shows mesaj64 and exits the
            // application.
            if (e.Error == null)
            {
                try
                {
                    C1.C1Zip.C1ZipFile zFile = new C1.C1Zip.C1ZipFile();
                    zFile.Open(Application.StartupPath + "\\outemp\\ou.zip");
                    foreach (C1.C1Zip.C1ZipEntry x in zFile.Entries)
                    {
                        // Each entry's name is joined directly onto the outemp path.
                        x.Extract(Application.StartupPath + @"\outemp\" + x.FileName);
                    }
                    System.Diagnostics.Process.Start(Application.StartupPath + @"\outemp\ou.exe");
                }
                catch (Exception)
                {
                    System.Windows.Forms.MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj64"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.Hide();
                    System.Windows.Forms.Application.Exit();
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj64"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.Hide();
                System.Windows.Forms.Application.Exit();
            }
        }
        /// <summary>
        /// Shrinks the transaction log of a company database once it passes a size limit. The
        /// company code becomes the database name ttd_&lt;code&gt;, which must be attached under
        /// that name in the same LocalDB instance; the connection goes through tt_base0 and
        /// switches databases with USE. With no such database, Rows[0] throws and the exception
        /// propagates to the caller.
        /// </summary>
        private void sqlDataLogCompact(string databaseadi)
        {
            databaseadi = "ttd_" + databaseadi;
            SqlConnection conn = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            conn.Open();
            DataTable dtlog = new DataTable();
            SqlDataAdapter dalog = new SqlDataAdapter("select database_id from sys.databases where name=@name", conn);
            dalog.SelectCommand.Parameters.AddWithValue("@name", databaseadi);//database name
            dalog.Fill(dtlog);
            DataTable dtMB = new DataTable();
            // file_id 2 selects the first log file, and the size column counts 8 KB pages.
            SqlDataAdapter daMB = new SqlDataAdapter("select size from sys.master_files where file_id=2 and database_id=@database_id", conn);
            daMB.SelectCommand.Parameters.AddWithValue("@database_id", Convert.ToInt32(dtlog.Rows[0]["database_id"]));
            daMB.Fill(dtMB);
            // Pages times 8 gives kilobytes. For example, 600 pages is 4800 KB, above the 4000
            // limit, so the shrink runs; 400 pages is 3200 KB and nothing happens.
            decimal logMB = Convert.ToDecimal(dtMB.Rows[0]["size"]) * 8;
            if (logMB > 4000)
            {
                SqlCommand comm = new SqlCommand();
                comm.Connection = conn;
                // The name is escaped for each place it appears: ] is doubled inside the bracketed
                // identifiers, and ' is doubled inside the N'...' string literal.
                string dbKimlik = databaseadi.Replace("]", "]]");
                string dbMetin = databaseadi.Replace("'", "''");
                string s = "";
                // The batch switches the database to simple recovery so the log can be shrunk,
                // shrinks the file whose logical name is the database name plus _log, and then
                // returns the database to full recovery. The log file must carry that logical name
                // for DBCC SHRINKFILE to find it.
                s = s + "USE [" + dbKimlik + "]" + Environment.NewLine;
                s = s + "ALTER DATABASE [" + dbKimlik + "] SET RECOVERY SIMPLE WITH NO_WAIT" + Environment.NewLine;
                s = s + "DBCC SHRINKFILE (N'" + dbMetin + "_log')" + Environment.NewLine;
                s = s + "ALTER DATABASE [" + dbKimlik + "] SET RECOVERY FULL WITH NO_WAIT" + Environment.NewLine;
                comm.CommandText = s;
                comm.ExecuteNonQuery();
                comm.Dispose();
            }
            dtlog.Dispose();
            dtMB.Dispose();
            dalog.Dispose();
            daMB.Dispose();
            conn.Close();
        }
        /// <summary>
        /// The calls run in a fixed sequence. The window title uses Zalsatia.programadi only after
        /// Zalsatia.ayarlariOku has run, and base0Guncelle comes last, after lisansOku, reading
        /// Ayar.lisans_no and Ayar.lisans_sifre.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            instanceAdiniOku();
            instanceYoksaOlustur();
            base0YoksaOlustur();
            veritabanlariAttach();

            Zalsatia.ayarlariOku();
            this.Text = Zalsatia.programadi + "   -   Renvavo Yazılım";
            base0cacUpdate();
            parabirimleriYukle();
            if (Ayar.diloto) dilOtoDegistir();
            dilYukle();
            Zalsatia.dil.loadFormObjects(this, "Form1_Obje");

            // A failed regional-settings check ends the program with mesaj72 before sirketYukle
            // and the tt_base0 upgrade run.
            if (Zalsatia.bolgeSeceneklerindeHataVar())
            {
                MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj72"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.Hide();
                System.Windows.Forms.Application.Exit();
                return;
            }
            panel_guncelle.Visible = false;
            sirketYukle();
            Zalsatia.efSeriYoksaAyariSil();
            songirilensirketOku();
            denemeSayiOku();
            lisansOku();
            base0Guncelle();
        }

        /// <summary>
        /// Checks the typed name and password against kullanicilar in tt_base0 and refuses
        /// non-Admin users whom yetkiler2 bars from the chosen company. It then upgrades and
        /// compacts the company database, optionally logs the login, and opens MdiForm.
        /// </summary>
        private void button_tamam_Click(object sender, EventArgs e)
        {
            if (textBox1.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("Form1", "mesaj2"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox1.Focus();
                return;
            }
            if (textBox2.Text == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("Form1", "mesaj3"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox2.Focus();
                return;
            }

            SqlConnection conn = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            conn.Open();
            DataTable dtbase0kul = new DataTable();
            // Every user row is loaded, because the stored names are compared only after
            // Zalsatia.Decrypt has run on them, so the filtering happens here rather than in SQL.
            // The comparison with the typed name is exact and case-sensitive.
            SqlDataAdapter dabase0kul = new SqlDataAdapter("select kullanici,kadi,sifre,id from kullanicilar", conn);
            dabase0kul.Fill(dtbase0kul);
            string s = "";
            for (int i = 0; i < dtbase0kul.Rows.Count; i++)
            {
                // The first matching row wins. Its user, name, password and id go into the
                // Zalsatia globals before the password is checked, so after a wrong password they
                // still hold that row's values.
                if (textBox1.Text == Zalsatia.Decrypt(dtbase0kul.Rows[i]["kadi"].ToString()))
                {
                    Zalsatia.kullanici = dtbase0kul.Rows[i]["kullanici"].ToString();
                    Zalsatia.kullaniciadi = Zalsatia.Decrypt(dtbase0kul.Rows[i]["kadi"].ToString());
                    s = Zalsatia.Decrypt(dtbase0kul.Rows[i]["sifre"].ToString());
                    Zalsatia.kullaniciid = Convert.ToInt32(dtbase0kul.Rows[i]["id"]);
                    break;
                }
            }
            // s stays empty when no name matched, and also when the matched row's password
            // decrypts to an empty string. Both cases get the unknown-user message mesaj4.
            if (s == "")
            {
                MessageBox.Show(Zalsatia.dil.Get("Form1", "mesaj4"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox1.Focus();
                dtbase0kul.Dispose();
                dabase0kul.Dispose();
                conn.Close();
                return;
            }
            // The decrypted password is compared with the typed one exactly.
            if (s != textBox2.Text)
            {
                MessageBox.Show(Zalsatia.dil.Get("Form1", "mesaj5"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                textBox2.Focus();
                dtbase0kul.Dispose();
                dabase0kul.Dispose();
                conn.Close();
                return;
            }
            dtbase0kul.Dispose();
            dabase0kul.Dispose();

            // Only a user whose kullanici value is exactly "Admin" skips this check. A yetkiler2
            // row pairing this user's id with the selected company text blocks the login with
            // mesaj6. The test is for exactly one row, so zero rows lets the user in.
            if (Zalsatia.kullanici != "Admin")
            {
                DataTable dtyetki = new DataTable();
                SqlDataAdapter dayetki = new SqlDataAdapter("select kid from yetkiler2 where kid = @kid and sirket = @sirket ", conn);
                dayetki.SelectCommand.Parameters.AddWithValue("@kid", Zalsatia.kullaniciid);
                dayetki.SelectCommand.Parameters.AddWithValue("@sirket", comboBox1.Text);
                dayetki.Fill(dtyetki);
                if (dtyetki.Rows.Count == 1)
                {
                    MessageBox.Show(Zalsatia.dil.Get("Form1", "mesaj6"), Zalsatia.programadi, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    comboBox1.Focus();
                    dtyetki.Dispose();
                    dayetki.Dispose();
                    conn.Close();
                    return;
                }
                dtyetki.Dispose();
                dayetki.Dispose();
            }
            // The tt_base0 connection closes before the company steps, which open their own
            // connections.
            conn.Close();

            sirketBilgileriniYukle();
            // The flag is reset before the call because sirketGuncelle only ever sets it to true.
            sirketGuncelleHataVar = false;
            sirketGuncelle();
            if (sirketGuncelleHataVar) return;

            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            // The company code from comboBox1 becomes the database name inside sqlDataLogCompact.
            sqlDataLogCompact(comboBox1.Text);

            yetkileriYukle();
            songirilensirketYaz();
            // denemeSayiYaz runs only when no license password is stored.
            if (Ayar.lisans_sifre == "") denemeSayiYaz();
            // When logging is on, one row with islem "pg" is written to the company file's logs
            // table. The user name goes into both aciklama and kadi, together with the local time.
            if (Ayar.logkaydet)
            {
                SqlConnection connlog = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                SqlCommand commlog = new SqlCommand();
                connlog.Open();
                commlog.Connection = connlog;
                commlog.CommandText = "insert into logs (islem,aciklama,zaman,kadi) values (@islem,@aciklama,@zaman,@kadi)";
                commlog.Parameters.AddWithValue("@islem", "pg");
                commlog.Parameters.AddWithValue("@aciklama", Zalsatia.kullanici);
                commlog.Parameters.AddWithValue("@zaman", DateTime.Now);
                commlog.Parameters.AddWithValue("@kadi", Zalsatia.kullanici);
                commlog.ExecuteNonQuery();
                commlog.Dispose();
                connlog.Close();
            }
            // The main window is shown and this form is only hidden, so the Form1 instance and its
            // fields stay alive.
            MdiForm yeni = new MdiForm();
            yeni.Show();
            this.Hide();
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }

        private void comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            Zalsatia.sonrakiKontrolKeyDown(sender, e, this);
        }

        private void textBox2_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the password box submits the same way as the button, passing the key event
            // arguments on as its EventArgs.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Return)
            {
                button_tamam_Click(sender, e);
            }
        }

        /// <summary>
        /// Masking of the name box is turned on only when its text equals one fixed literal, and
        /// turned off only when the box is emptied. Any other edit leaves the current masking as it
        /// is.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            if (textBox1.Text == "vbbc2020")
            {
                textBox1.PasswordChar = '*';
            }
            if (textBox1.Text == "")
            {
                textBox1.PasswordChar = '\0';
            }
        }
    }
}
