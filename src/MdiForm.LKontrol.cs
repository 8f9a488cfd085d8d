/*
 * Runs the main window's background chores: slide-in notices on a shared popup control, a licence
 * check against a remote server, a machine and folder report, a trial counter kept in several
 * places, and a downloaded update package. The three popup builders all re-host axPopupControl1,
 * clear it and redraw it, so each call replaces the notice shown before. The licence, report and
 * trial methods each open their own LocalDB connection to tt_base0.mdf, and most failures end in
 * empty catch blocks, so callers never see those exceptions. OnlineUpdate starts an asynchronous
 * download, and Indirildi finishes it, setting internetGuncellemeDosyaIndirildi to 1 on success
 * and 2 on failure. The load and closing handlers link trial expiry, the menus and the shutdown
 * backup.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Security.Cryptography;
using System.Threading;
using C1.C1Zip;
using C1.Win.C1FlexGrid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Globalization;
using System.Xml.Linq;
using System.Management;

namespace WeldaFen
{
    public partial class MdiForm
    {
        /// <summary>
        /// Shows the success notice: a dark frame, a blue body, the program name, an "X" item and
        /// the localized "mesaj37" text, all inside the 200 by 130 area set by SetSize.
        /// </summary>
        private void intYedeklememeYapildiPopup()
        {
            // A throwaway panel is created and given a handle, and the popup control is parented
            // to it between BeginInit and EndInit, so the control is initialized before any items
            // are added. The panel is never added to the form here.
            System.Windows.Forms.Panel main = new System.Windows.Forms.Panel();
            main.CreateControl();
            ((System.ComponentModel.ISupportInitialize)(this.axPopupControl1)).BeginInit();
            main.Controls.Add(this.axPopupControl1);
            ((System.ComponentModel.ISupportInitialize)(this.axPopupControl1)).EndInit();

            // Clearing items and icons first makes every notice start empty; without it, items
            // from the previous popup would stay on top of the new ones.
            axPopupControl1.RemoveAllItems();
            axPopupControl1.Icons.RemoveAll();

            // item1 covers the whole 200 by 130 area. item2 is inset by 5 pixels and starts 25
            // pixels down, which leaves a dark title strip for item3 and the "X".
            var item1 = axPopupControl1.AddItem(0, 0, 200, 130, "", Color.FromArgb(30, 47, 60), Color.FromArgb(170, 170, 170));
            item1.HyperLink = false; item1.Id = 1;

            var item2 = axPopupControl1.AddItem(5, 25, 195, 125, "", Color.FromArgb(0, 105, 155), Color.FromArgb(170, 170, 170));
            item2.HyperLink = false; item2.Id = 2;

            var item3 = axPopupControl1.AddItem(7, 6, 160, 20, Zalsatia.programadivy);
            // TextColor is given the result of ColorToUInt rather than a Color, and every text
            // item in these popups sets its colour the same way.
            item3.TextColor = ColorToUInt(Color.FromArgb(0, 25, 210, 229));
            item3.TextAlignment = XtremeSuiteControls.XTPItemAlignment.xtpAlignLeft;
            item3.Font.Size = 10;
            item3.Bold = true;
            item3.HyperLink = false; item3.Id = 3;

            // The "X" is the only item with HyperLink set to true, and its Id of 4 is what a click
            // handler can use to tell it apart from the other items.
            var item4 = axPopupControl1.AddItem(180, 6, 193, 20, "X");
            item4.TextColor = ColorToUInt(Color.FromArgb(0, 255, 255, 229));
            item4.Bold = true;
            item4.HyperLink = true; item4.Id = 4;

            var item5 = axPopupControl1.AddItem(15, 60, 185, 92, Zalsatia.dil.Get("Standart", "mesaj37"));
            item5.TextColor = ColorToUInt(Color.FromArgb(0, 225, 220, 230));
            item5.TextAlignment = XtremeSuiteControls.XTPItemAlignment.xtpAlignCenter | XtremeSuiteControls.XTPItemAlignment.xtpAlignWordBreak;
            item5.Font.Size = 10;
            item5.HyperLink = false; item5.Id = 5;

            axPopupControl1.SetSize(200, 130);
            // All three popups use the same size, ShowDelay of 10000 and slide animation, and
            // differ only in body colour and text.
            axPopupControl1.ShowDelay = 10000;
            axPopupControl1.Animation = XtremeSuiteControls.XTPPopupAnimation.xtpPopupAnimationSlide;
            axPopupControl1.Show();
        }

        /// <summary>
        /// Shows the failure notice. It has the same frame as the success popup but a red body, the
        /// "mesaj38" heading in dark text from top 40 to 72, and the caller's hatamesaji below it
        /// from 75 to 123, word-wrapped and centred.
        /// </summary>
        private void intYedeklememeYapilamadiPopup(string hatamesaji)
        {
            System.Windows.Forms.Panel main = new System.Windows.Forms.Panel();
            main.CreateControl();
            ((System.ComponentModel.ISupportInitialize)(this.axPopupControl1)).BeginInit();
            main.Controls.Add(this.axPopupControl1);
            ((System.ComponentModel.ISupportInitialize)(this.axPopupControl1)).EndInit();

            axPopupControl1.RemoveAllItems();
            axPopupControl1.Icons.RemoveAll();

            var item1 = axPopupControl1.AddItem(0, 0, 200, 130, "", Color.FromArgb(30, 47, 60), Color.FromArgb(170, 170, 170));
            item1.HyperLink = false; item1.Id = 1;

            // The red body colour is the only thing that tells this notice apart from the success
            // one at a glance.
            var item2 = axPopupControl1.AddItem(5, 25, 195, 125, "", Color.FromArgb(244, 53, 58), Color.FromArgb(170, 170, 170));
            item2.HyperLink = false; item2.Id = 2;

            var item3 = axPopupControl1.AddItem(7, 6, 160, 20, Zalsatia.programadivy);
            item3.TextColor = ColorToUInt(Color.FromArgb(0, 25, 210, 229));
            item3.TextAlignment = XtremeSuiteControls.XTPItemAlignment.xtpAlignLeft;
            item3.Font.Size = 10;
            item3.Bold = true;
            item3.HyperLink = false; item3.Id = 3;

            var item4 = axPopupControl1.AddItem(180, 6, 193, 20, "X");
            item4.TextColor = ColorToUInt(Color.FromArgb(0, 255, 255, 229));
            item4.Bold = true;
            item4.HyperLink = true; item4.Id = 4;

            var item5 = axPopupControl1.AddItem(15, 40, 185, 72, Zalsatia.dil.Get("Standart", "mesaj38"));
            item5.TextColor = ColorToUInt(Color.FromArgb(0, 25, 35, 30));
            item5.TextAlignment = XtremeSuiteControls.XTPItemAlignment.xtpAlignCenter | XtremeSuiteControls.XTPItemAlignment.xtpAlignWordBreak;
            item5.Font.Size = 10;
            item5.HyperLink = false; item5.Id = 5;

            // hatamesaji is shown as given; a long message wraps inside its box, because the box's
            // bottom edge is fixed at 123.
            var item6 = axPopupControl1.AddItem(15, 75, 185, 123, hatamesaji);
            item6.TextColor = ColorToUInt(Color.FromArgb(0, 225, 220, 230));
            item6.TextAlignment = XtremeSuiteControls.XTPItemAlignment.xtpAlignCenter | XtremeSuiteControls.XTPItemAlignment.xtpAlignWordBreak;
            item6.Font.Size = 10;
            item6.HyperLink = false; item6.Id = 6;

            axPopupControl1.SetSize(200, 130);
            axPopupControl1.ShowDelay = 10000;
            axPopupControl1.Animation = XtremeSuiteControls.XTPPopupAnimation.xtpPopupAnimationSlide;
            axPopupControl1.Show();
        }

        /// <summary>
        /// Same layout as the success notice, but with a purple body and the "mesaj60" text.
        /// </summary>
        private void kurOtoGuncellendiPopup()
        {
            System.Windows.Forms.Panel main = new System.Windows.Forms.Panel();
            main.CreateControl();
            ((System.ComponentModel.ISupportInitialize)(this.axPopupControl1)).BeginInit();
            main.Controls.Add(this.axPopupControl1);
            ((System.ComponentModel.ISupportInitialize)(this.axPopupControl1)).EndInit();

            axPopupControl1.RemoveAllItems();
            axPopupControl1.Icons.RemoveAll();

            var item1 = axPopupControl1.AddItem(0, 0, 200, 130, "", Color.FromArgb(30, 47, 60), Color.FromArgb(170, 170, 170));
            item1.HyperLink = false; item1.Id = 1;

            var item2 = axPopupControl1.AddItem(5, 25, 195, 125, "", Color.FromArgb(139, 0, 139), Color.FromArgb(170, 170, 170));
            item2.HyperLink = false; item2.Id = 2;

            var item3 = axPopupControl1.AddItem(7, 6, 160, 20, Zalsatia.programadivy);
            item3.TextColor = ColorToUInt(Color.FromArgb(0, 25, 210, 229));
            item3.TextAlignment = XtremeSuiteControls.XTPItemAlignment.xtpAlignLeft;
            item3.Font.Size = 10;
            item3.Bold = true;
            item3.HyperLink = false; item3.Id = 3;

            var item4 = axPopupControl1.AddItem(180, 6, 193, 20, "X");
            item4.TextColor = ColorToUInt(Color.FromArgb(0, 255, 255, 229));
            item4.Bold = true;
            item4.HyperLink = true; item4.Id = 4;

            var item5 = axPopupControl1.AddItem(15, 60, 185, 92, Zalsatia.dil.Get("Standart", "mesaj60"));
            item5.TextColor = ColorToUInt(Color.FromArgb(0, 225, 220, 230));
            item5.TextAlignment = XtremeSuiteControls.XTPItemAlignment.xtpAlignCenter | XtremeSuiteControls.XTPItemAlignment.xtpAlignWordBreak;
            item5.Font.Size = 10;
            item5.HyperLink = false; item5.Id = 5;

            axPopupControl1.SetSize(200, 130);
            axPopupControl1.ShowDelay = 10000;
            axPopupControl1.Animation = XtremeSuiteControls.XTPPopupAnimation.xtpPopupAnimationSlide;
            axPopupControl1.Show();
        }
        /// <summary>
        /// Asks the server for the licence state. When active is "yes" it reports the program
        /// version, stores the eDocument flag and enables all menus. Any other reply deletes the
        /// per-instance metaxml file and writes 100 to synchost.ini and to the 'dsi' setting.
        /// </summary>
        private void LKontrol()
        {
            // Starts as true so that an exception from GetLicenseAndEdocument skips the reset
            // block below; only an actual reply whose active is not "yes" clears it.
            Boolean lisansdosyadefgil = true;

            try
            {
                var emelGetirme = RenvavoMainServer.GetLicenseAndEdocument(Ayar.lisans_no, Ayar.lisans_sifre);

                var son_deneme_tarihi = emelGetirme.active;

                if (son_deneme_tarihi != "yes") { lisansdosyadefgil = false; }

                if (son_deneme_tarihi == "yes")
                {
                    // lkomut only exists to be disposed if UpdateLicense throws. A failed version
                    // report does not stop the local update that follows.
                    var lkomut = new System.Data.SqlClient.SqlCommand();
                    try
                    {
                        RenvavoMainServer.UpdateLicense(Zalsatia.versiyon_int, Ayar.lisans_no);
                    }
                    catch { lkomut.Dispose(); };

                    var baglanti = new System.Data.SqlClient.SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                    baglanti.Open();
                    var komut = new System.Data.SqlClient.SqlCommand();

                    try
                    {
                        komut.Connection = baglanti;
                        komut.CommandText = "update ayarlar set degbyte=@degbyte where ayar='suntabans'";
                        // Convert.ToByte throws if eDocument is not a number from 0 to 255. The
                        // catch then closes the connection, and Ayar.ebelge and the menus stay as
                        // they were.
                        komut.Parameters.AddWithValue("@degbyte", Convert.ToByte(emelGetirme.eDocument));
                        komut.ExecuteNonQuery();
                        komut.Dispose();
                        baglanti.Close();

                        // For example, eDocument "1" gives byte 1 and sets ebelge to true, while
                        // "0" sets it to false.
                        if (Convert.ToByte(emelGetirme.eDocument) == 1) Ayar.ebelge = true;
                        else Ayar.ebelge = false;

                        // Menus are enabled only after the setting has been written, so a failed
                        // database write leaves them as they were.
                        tumMenulerAktif();
                    }
                    catch { komut.Dispose(); baglanti.Close(); };
                }
            }
            catch { };


            if (!lisansdosyadefgil)
            {
                try
                {
                    // The folder is a fixed name under the user's local application data. Both the
                    // metaxml file and synchost.ini live in it.
                    var dizinadi = Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData).ToString() + @"\Microsoft Pack".ToString();

                    var dosyaadi = dizinadi + @"\metaxml.ini";

                    // For the instance "tutkuins" the file is metaxml.ini. Any other instance gets
                    // a name built from Zalsatia.Encrypt of the instance name, passed through
                    // dosyaAdiKarakterDuzenle, so each LocalDB instance has its own file.
                    if (Zalsatia.instanceName != "tutkuins")
                    {
                        string hstxt = Zalsatia.Encrypt(Zalsatia.instanceName);
                        hstxt = Zalsatia.dosyaAdiKarakterDuzenle(hstxt);
                        dosyaadi = dizinadi + @"\metaxml" + hstxt + ".ini";
                    }
                    if (System.IO.File.Exists(dosyaadi)) System.IO.File.Delete(dosyaadi);

                    try
                    {
                        if (!System.IO.Directory.Exists(dizinadi))
                            System.IO.Directory.CreateDirectory(dizinadi);

                        // synchost.ini is the same file DSenkronize writes its trial count to.
                        // Here it receives the fixed value 100.
                        string sdosyaadi = dizinadi + @"\synchost.ini";

                        // FileMode.OpenOrCreate does not truncate, so the new text overwrites the
                        // start of an existing file and any longer old content stays after it.
                        var fileStreamTarih = new System.IO.FileStream(sdosyaadi, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Write);
                        var streamWriterTarih = new System.IO.StreamWriter(fileStreamTarih);

                        streamWriterTarih.WriteLine((100).ToString());

                        streamWriterTarih.Flush();

                        streamWriterTarih.Close();

                        fileStreamTarih.Close();
                    }
                    catch { }

                    // The fixed value 100 also goes to the 'dsi' row, the same row DSenkronize
                    // raises. Unlike the file write above, a failure to open this connection is
                    // caught only by the outer catch.
                    var baglanti = new System.Data.SqlClient.SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                    baglanti.Open();
                    var komut = new System.Data.SqlClient.SqlCommand();

                    try
                    {

                        komut.Connection = baglanti;
                        komut.CommandText = "update ayarlar set degint=@degint where ayar='dsi'";
                        komut.Parameters.AddWithValue("@degint", 100);
                        komut.ExecuteNonQuery();
                        komut.Dispose();
                        baglanti.Close();
                    }
                    catch { komut.Dispose(); baglanti.Close(); };

                }
                catch { };
            }

        }
        /// <summary>
        /// Sends the licence number with the machine's network addresses and the list of company
        /// folder codes, then records today's date as the last send date in the 'lg_son_tar'
        /// setting and in Ayar.
        /// </summary>
        private void LGonder()
        {
            string CihazBilgisi = "";

            try
            {
                System.Net.NetworkInformation.NetworkInterface[] fNetworks = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();
                foreach (System.Net.NetworkInformation.NetworkInterface f in fNetworks)
                {
                    // Interfaces with an empty physical address are skipped, and the others are
                    // joined with a space after each one.
                    if (f.GetPhysicalAddress().ToString() != "") CihazBilgisi = CihazBilgisi + f.GetPhysicalAddress().ToString() + " ";
                }
                // This cuts off the trailing space. If no interface has an address, Substring(0,
                // -1) throws, the catch swallows it and CihazBilgisi stays empty.
                CihazBilgisi = CihazBilgisi.Substring(0, CihazBilgisi.Length - 1);
            }
            catch { };

            // This database read is outside any try, so a failure to open or query it reaches the
            // caller before anything is sent.
            var baglanti = new System.Data.SqlClient.SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            baglanti.Open();
            var dtSirk = new System.Data.DataTable();
            var myConnectionSirk = new System.Data.SqlClient.SqlDataAdapter("select kod from klasorler order by kod", baglanti);
            myConnectionSirk.Fill(dtSirk);

            string SirketAdi = "";

            for (int i = 0; i < dtSirk.Rows.Count; i++)
            {
                SirketAdi = SirketAdi + dtSirk.Rows[i]["kod"].ToString() + " ";
            }

            // At least one klasorler row is required. With an empty table SirketAdi is empty,
            // Substring(0, -1) throws, and nothing in this method catches it.
            SirketAdi = SirketAdi.Substring(0, SirketAdi.Length - 1);

            dtSirk.Dispose();
            myConnectionSirk.Dispose();
            baglanti.Close();

            // Both values are cut to 100 characters. For example, eight 12-character addresses
            // joined by seven spaces make 103 characters, of which 100 are sent.
            if (CihazBilgisi.Length > 100) CihazBilgisi = CihazBilgisi.Substring(0, 100);
            if (SirketAdi.Length > 100) SirketAdi = SirketAdi.Substring(0, 100);

            try
            {
                RenvavoMainServer.SetMac(Ayar.lisans_no, Ayar.lisans_sifre, CihazBilgisi, SirketAdi);
            }
            catch { };

            var baglantiA = new System.Data.SqlClient.SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            var komut = new System.Data.SqlClient.SqlCommand();

            try
            {
                baglantiA.Open();
                komut = new System.Data.SqlClient.SqlCommand();
                komut.Connection = baglantiA;
                komut.CommandText = "update ayarlar set degstr=@degstr where ayar = 'lg_son_tar'";

                // The date is formatted with the current culture's short date pattern.
                // Ayar.lg_son_tar is set before ExecuteNonQuery, so the in-memory value changes
                // even if the update then fails.
                komut.Parameters.AddWithValue("@degstr", DateTime.Now.ToShortDateString());
                Ayar.lg_son_tar = DateTime.Now.ToShortDateString();

                komut.ExecuteNonQuery();
                komut.Dispose();
                baglantiA.Close();
            }
            catch { komut.Dispose(); baglantiA.Close(); };
        }

        /// <summary>
        /// Keeps the trial counter in step across the server, synchost.ini and the 'dsi' setting by
        /// taking the largest value and writing it back, so the count only moves upward. For
        /// example, denemeSayi1 5, denemeSayi2 7 and a server value of "3" give 7: the server gets
        /// 7, the file is rewritten with 7, and the database row is left alone.
        /// </summary>
        private void DSenkronize()
        {
            int senddenemeSayi = 0;
            int maxdenemeSayi = 0;
            string CihazBilgisi = "";


            try
            {
                var interfaces = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();
                foreach (var nic in interfaces)
                {
                    // Only the first interface in enumeration order is used as the device key,
                    // even if its address is empty.
                    CihazBilgisi = nic.GetPhysicalAddress().ToString();
                    break;
                }
            }
            catch { };

            try
            {
                string denemeFromWeb = RenvavoMainServer.GetTrialValue(CihazBilgisi);
                // An empty server reply means no record exists yet for this device. In that case
                // SetTrialUse creates one instead of UpdateTrialUse.
                if (denemeFromWeb != "")
                {
                    // A reply that is not a number throws here, and the outer catch skips every
                    // write below.
                    senddenemeSayi = Convert.ToInt32(denemeFromWeb);
                }

                // The maximum starts at 0, so negative counts never win.
                if (Zalsatia.denemeSayi1 > maxdenemeSayi) maxdenemeSayi = Zalsatia.denemeSayi1;
                if (Zalsatia.denemeSayi2 > maxdenemeSayi) maxdenemeSayi = Zalsatia.denemeSayi2;
                if (senddenemeSayi > maxdenemeSayi) maxdenemeSayi = senddenemeSayi;

                if (denemeFromWeb == "")
                {
                    RenvavoMainServer.SetTrialUse(CihazBilgisi, maxdenemeSayi);
                }

                if (denemeFromWeb != "")
                {
                    RenvavoMainServer.UpdateTrialUse(CihazBilgisi, maxdenemeSayi);
                }

                // The file is rewritten only when the maximum is greater than denemeSayi1, and the
                // database row only when it is greater than denemeSayi2.
                if (maxdenemeSayi > Zalsatia.denemeSayi1)
                {
                    try
                    {
                        var dizinadi = Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData).ToString() + @"\Microsoft Pack".ToString();

                        if (!System.IO.Directory.Exists(dizinadi))
                            System.IO.Directory.CreateDirectory(dizinadi);

                        string sdosyaadi = dizinadi + @"\synchost.ini";

                        // FileMode.OpenOrCreate does not truncate, so a shorter number overwrites
                        // only the start of the old text.
                        var fileStreamTarih = new System.IO.FileStream(sdosyaadi, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Write);
                        var streamWriterTarih = new System.IO.StreamWriter(fileStreamTarih);

                        streamWriterTarih.WriteLine(maxdenemeSayi.ToString());

                        streamWriterTarih.Flush();

                        streamWriterTarih.Close();

                        fileStreamTarih.Close();
                    }
                    catch { }
                };

                if (maxdenemeSayi > Zalsatia.denemeSayi2)
                {
                    var baglanti = new System.Data.SqlClient.SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                    baglanti.Open();
                    var komut = new System.Data.SqlClient.SqlCommand();

                    try
                    {

                        komut.Connection = baglanti;
                        komut.CommandText = "update ayarlar set degint=@degint where ayar='dsi'";
                        komut.Parameters.AddWithValue("@degint", maxdenemeSayi);
                        komut.ExecuteNonQuery();
                        komut.Dispose();
                        baglanti.Close();
                    }
                    catch { komut.Dispose(); baglanti.Close(); };
                };
            }
            catch { };

        }
        /// <summary>
        /// Picks the version to download from the server's current version and the licence's
        /// allowed version. For example, with own version 100, current 105 and licence 103, the
        /// licence is below current and above own, so the target is 103. A licence of 105 or higher
        /// gives 105.
        /// </summary>
        private void OnlineUpdate()
        {
            int internetdeVersiyon = 0;
            int kendiLVersiyon = 0;
            int GuncellenecekVersiyon = 0;

            try
            {
                string internetdeOlanVersiyon = RenvavoMainServer.GetCurrentVersion("tt");
                // An empty reply, an own version already at or above the current one, or an empty
                // licence version all end with internetGuncellemeDosyaIndirildi set to 2 and no
                // download.
                if (internetdeOlanVersiyon == "")
                {
                   internetGuncellemeDosyaIndirildi = 2;
                    return;
                }

                internetdeVersiyon = Convert.ToInt32(internetdeOlanVersiyon);

                if (!(Zalsatia.versiyon_int < internetdeVersiyon))
                {
                    internetGuncellemeDosyaIndirildi = 2;
                    return;
                }

                string kendiLicenseVersiyon = RenvavoMainServer.GetLicenseVersion(Ayar.lisans_no);
                if (kendiLicenseVersiyon == "")
                {
                    internetGuncellemeDosyaIndirildi = 2;
                    return;
                }
                kendiLVersiyon = Convert.ToInt32(kendiLicenseVersiyon);

                if (!(kendiLVersiyon < internetdeVersiyon))
                {
                    GuncellenecekVersiyon = internetdeVersiyon;
                }
                else
                {
                    // With licence version 100 and own version 100, the target stays 0. Nothing is
                    // downloaded, and internetGuncellemeDosyaIndirildi is not changed on this
                    // path.
                    if (kendiLVersiyon > Zalsatia.versiyon_int)
                    {
                        GuncellenecekVersiyon = kendiLVersiyon;
                    }
                }
            }
            catch { internetGuncellemeDosyaIndirildi = 2; }

            // The outemp folder is deleted and created again, so files from an earlier package
            // cannot mix with the new one.
            if (GuncellenecekVersiyon != 0)
            {
                try
                {
                    Directory.Delete(Application.StartupPath + "\\outemp", true);
                }
                catch { };
                try
                {
                    Directory.CreateDirectory(Application.StartupPath + "\\outemp");
                }
                catch { };
                try
                {
                    File.Delete(Application.StartupPath + "\\outemp\\ouinf.txt");
                }
                catch { }
                try
                {
                    // ouinf.txt holds six lines in a fixed order: short program name, program
                    // name, target version, startup path, language and "1". Anything that reads it
                    // depends on that order.
                    var fileStream = new System.IO.FileStream(Application.StartupPath + "\\outemp\\ouinf.txt", System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Write);
                    var streamWriter = new System.IO.StreamWriter(fileStream);
                    streamWriter.WriteLine(Zalsatia.programadikisa);
                    streamWriter.WriteLine(Zalsatia.programadivy);
                    streamWriter.WriteLine(GuncellenecekVersiyon.ToString());
                    streamWriter.WriteLine(Application.StartupPath);
                    streamWriter.WriteLine(Ayar.dil);
                    streamWriter.WriteLine("1");
                    streamWriter.Flush();
                    streamWriter.Close();
                    fileStream.Close();
                }
                catch { }
                try
                {
                    // The package address comes from the UpdatePackageUrl app setting, with a
                    // built-in default. The name after the last '/' becomes the local file name,
                    // and Indirildi always opens ou.zip, so the address must end in that name.
                    string dosyaAdresi = (System.Configuration.ConfigurationManager.AppSettings["UpdatePackageUrl"] ?? "http://www.updates.example/tt/ou/ou.zip");
                    WebClient client = new WebClient();
                    Uri websiteUri = new Uri(dosyaAdresi);
                    client.DownloadProgressChanged += new DownloadProgressChangedEventHandler(DosyaIndir);
                    client.DownloadFileCompleted += new AsyncCompletedEventHandler(Indirildi);
                    string fileName = websiteUri.ToString().Substring(websiteUri.ToString().LastIndexOf('/') + 1);
                    // DownloadFileAsync returns at once. The result arrives in Indirildi on
                    // completion.
                    client.DownloadFileAsync(websiteUri, Application.StartupPath + "\\outemp\\" + fileName);
                }
                catch { }
            }
        }
        /// <summary>
        /// Receives progress events but does nothing with them.
        /// </summary>
        private void DosyaIndir(object sender, DownloadProgressChangedEventArgs e)
        {
        }
        /// <summary>
        /// When the download reports an error, nothing is set here. Otherwise the archive is opened
        /// and each entry is extracted into outemp, and the flag is set to 1 only after every entry
        /// has been handled. Any exception sets it to 2.
        /// </summary>
        private void Indirildi(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {

            if (e.Error == null)
            {
                try
                {
                    C1ZipFile z2 = new C1ZipFile();

                    z2.Open(Application.StartupPath + "\\outemp\\ou.zip");
                    string hedefKlasor = Application.StartupPath + "\\outemp";
                    foreach (C1ZipEntry ze in z2.Entries)
                    {
                        string hedefDosya = hedefKlasor + "\\" + ze.FileName;
                        // Entries whose resolved path falls outside outemp, such as names that
                        // climb upward with "..", are skipped rather than extracted.
                        if (!klasorIcindeMi(hedefKlasor, hedefDosya)) continue;
                        ze.Extract(hedefDosya);
                    }
                    internetGuncellemeDosyaIndirildi = 1;
                }
                catch (Exception)
                {
                    internetGuncellemeDosyaIndirildi = 2;
                }
            }
        }

        /// <summary>
        /// Both paths are resolved to full form, and the folder gets exactly one trailing separator
        /// before the prefix test. That way C:\app\outemp2\a.txt does not count as inside
        /// C:\app\outemp. The test ignores case.
        /// </summary>
        private static bool klasorIcindeMi(string klasor, string yol)
        {
            string taban = Path.GetFullPath(klasor).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(yol).StartsWith(taban, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Reads the current company's database file, not tt_base0.mdf. Returns true when any
        /// active product's miktar is at or below eumiktar. Database exceptions are not caught
        /// here.
        /// </summary>
        private bool stokErkenUyariVarmi()
        {
            bool retval = false;

            var baglanti = new System.Data.SqlClient.SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");

            baglanti.Open();

            var dt = new System.Data.DataTable();

            var myConnection = new System.Data.SqlClient.SqlDataAdapter("select id from urunler where aktif=1 and miktar <= eumiktar", baglanti);

            myConnection.Fill(dt);

            if (dt.Rows.Count > 0) retval = true;

            dt.Dispose();
            myConnection.Dispose();

            baglanti.Close();

            return retval;
        }
        /// <summary>
        /// Moves the tab captioned listeformadi to just after the tab captioned anaformadi. A
        /// caption that is not found leaves its index at 0, and when captions repeat the last match
        /// wins. Errors are swallowed.
        /// </summary>
        public void tabSirasiDegistir(string anaformadi, string listeformadi)
        {
            try
            {
                int anaindex = 0;
                int listeindex = 0;

                for (int i = 0; i < CommandBars.TabWorkspace.ItemCount; i++)
                {
                    if (CommandBars.TabWorkspace.get_Item(i).Caption.ToString() == anaformadi) anaindex = i;
                    if (CommandBars.TabWorkspace.get_Item(i).Caption.ToString() == listeformadi) listeindex = i;
                }

                CommandBars.TabWorkspace.get_Item(listeindex).Move(anaindex + 1);
            }
            catch { }
        }
        /// <summary>
        /// Lets the window close without asking when the shutdown backup is already done, and only
        /// hides it when the language has changed. Otherwise it asks once; on Yes it hides the
        /// window, runs the backup and exits, and on No it cancels the close.
        /// </summary>
        private void MdiForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Zalsatia.kapanmaYedegiAlindi) return;
            if (Zalsatia.dilDegisikligiVar)
            {
                this.Hide();
            }
            else
            {
                // If Kapatsorgu is already true, the question is skipped and the earlier
                // Kapatsorgudr answer is used.
                if (!Kapatsorgu)
                {
                    Kapatsorgudr = MessageBox.Show(Zalsatia.dil.Get("MdiForm", "mesaj1"), Zalsatia.programadi,
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);

                    Kapatsorgu = (Kapatsorgudr == System.Windows.Forms.DialogResult.Yes);
                }

                
                if (Kapatsorgudr == System.Windows.Forms.DialogResult.Yes)
                {
                    if (Kapatsorgu)
                    {
                        this.Hide();
                        // kapanmaYedegiAliniyor is set before yedekAl runs, and
                        // kapanmaYedegiAlindi after it. Setting the second flag before
                        // Application.Exit makes the closing event that Exit raises again return
                        // at the top.
                        Zalsatia.kapanmaYedegiAliniyor = true;
                        Zalsatia.yedekAl();
                        Zalsatia.kapanmaYedegiAlindi = true;
                        System.Windows.Forms.Application.Exit();
                    }
                    // The answer is reset so that a later close asks again.
                    Kapatsorgu = false;
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }
        /// <summary>
        /// Builds the menu style chosen by gor_menutip: "r" and "s" select the two builders, and
        /// any other value builds neither. It then sets the title, applies trial expiry and starts
        /// the timers.
        /// </summary>
        private void MdiForm_Load(object sender, EventArgs e)
        {
            if (Ayar.gor_menutip == "r") commandbarOlusturma();
            if (Ayar.gor_menutip == "s") commandbarOlusturma2();

            this.Text = Zalsatia.programadi + "  -  " + Zalsatia.sirketklasoradi + "  -  " + Zalsatia.kullanici + "  -  " + DateTime.Now.ToShortDateString() + "  -  " +
                           CultureInfo.CurrentCulture.DateTimeFormat.DayNames[(int)DateTime.Now.DayOfWeek];

            bool sirket_deneme_bitmis = false;

            // The trial counts as over only without a licence password and when denemeSayi1 is
            // above 30. For example, 31 gives 30 - 31 = -1 and disables the menus, while 30 gives
            // 0 and does not.
            if (Ayar.lisans_sifre == "" && (30 - Zalsatia.denemeSayi1) < 0) sirket_deneme_bitmis = true;

            if (!sirket_deneme_bitmis)
            {
                // The main screen opens only if the trial is still running, permission slot 57 is
                // granted and anaekran_ac is set.
                if (Zalsatia.kullaniciyetki[57] && Ayar.anaekran_ac) FormAcFormAnaEkran();
            }

            if (sirket_deneme_bitmis) tumMenulerAktifDegil();

            timerMesajlariGoster.Enabled = true;

            if (Ayar.intyed_yap) timerInternetYedekleme.Enabled = true;

            // Any value other than "h" turns on automatic exchange-rate updates.
            if (Ayar.dovizkuroto != "h") timerDovizKurGuncelle.Enabled = true;
        }
    }
}
