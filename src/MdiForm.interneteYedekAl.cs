/*
 * Menu-state helpers and the internet backup sequence of the main MDI window, plus a
 * colour-packing helper. The two tumMenulerAktifDegil methods disable every command in the two
 * menu layouts. The two TimerDurum methods switch the periodic backup and exchange-rate timers and
 * reset their counters so the next tick runs the job. interneteYedekAl checks the configured
 * backup account against a downloaded list, writes svgconf.tut, starts ttyedekle.exe and enables a
 * helper timer. interneteYedekAlYardimci, called from that timer, reads svgdurm.tut until the
 * external program writes "tamam" or "hata", then records a successful backup in the ayarlar table
 * and in Ayar.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VisualStyles = System.Windows.Forms.VisualStyles;
using System.IO;
using System.Net;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Net.NetworkInformation;
using System.Linq.Expressions;
using System.Management;
using System.Net.Http;
using System.Net.Http.Formatting;
using Microsoft.VisualBasic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;


namespace WeldaFen
{
    public partial class MdiForm : Form

    {
        /// <summary>
        /// Disables every command of the layout whose controls are found with a last FindControl
        /// argument of false. MdiForm_MdiChildActivate uses that lookup when Ayar.gor_menutip is
        /// "r".
        /// </summary>
        public void tumMenulerAktifDegil1()
        {
            // Each line does its own lookup, so an ID that can't be found in this layout affects
            // only that line's call.
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_URUN_TAN, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_URUN_DUZ, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_URUN_ISL, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_URETIM_TAN, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_URETIM_DUZ, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_URETIM_ISL, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_DEPO_TAN, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_DEPO_ISL, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_CARI_TAN, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_CARI_DUZ, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_CARI_ISL, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_ALIS_ISL, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_SATIS_ISL, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_PERA_SATIS, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_SIPARIS_HAZ, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_TEKLIF_HAZ, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_SIPTEK_ISL, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_EBELGE_GID, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_EBELGE_GEL, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_KASA_TAN, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_KASA_DUZ, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_KASA_ISL, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_BANKA_TAN, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_BANKA_DUZ, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_BANKA_ISL, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_KKARTI_TAN, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_KKARTI_DUZ, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_KKARTI_ISL, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_CEK_AL, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_CEK_VER, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_CEK_ISL, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_SENET_AL, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_SENET_VER, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_SENET_ISL, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_PERSONEL_TAN, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_PERSONEL_DUZ, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_PERSONEL_ISL, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_HAR, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_ALIMSATIM, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_URUHAR, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_URUSEVHAR, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_KARZAR, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_BAKIYE, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_BABS, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_ALVER, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_KDV, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_SONISL, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_DEPO, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_DEPOSEV, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_STOKERKUYR, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_STOKTANDEG, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_AYAR_DOV, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_AYAR_GEN, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_AYAR_BEL, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_AYAR_MAK, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_AYAR_BAR, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_AYAR_LIS, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_AYAR_KUL, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_AYAR_SIR, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_ARAC_BARYAZ, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_ARAC_HATIR, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_ARAC_VERIAL, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_ARAC_LOGKAY, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_PENCERE_ANA, false, false).Enabled = false;
            // ID_PENCERE_LISTE is looked up as a popup control rather than a button, and it
            // appears only in this variant.
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlPopup, ID.ID_PENCERE_LISTE, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_PENCERE_KAPAT, false, false).Enabled = false;
        }

        /// <summary>
        /// Disables the same commands in the layout found with a last argument of true, which is
        /// the "s" lookup in MdiChildActivate. This variant leaves out the ID_PENCERE_LISTE popup.
        /// </summary>
        public void tumMenulerAktifDegil2()
        {
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_URUN_TAN, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_URUN_DUZ, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_URUN_ISL, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_URETIM_TAN, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_URETIM_DUZ, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_URETIM_ISL, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_DEPO_TAN, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_DEPO_ISL, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_CARI_TAN, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_CARI_DUZ, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_CARI_ISL, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_ALIS_ISL, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_SATIS_ISL, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_PERA_SATIS, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_SIPARIS_HAZ, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_TEKLIF_HAZ, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_SIPTEK_ISL, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_EBELGE_GID, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_EBELGE_GEL, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_KASA_TAN, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_KASA_DUZ, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_KASA_ISL, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_BANKA_TAN, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_BANKA_DUZ, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_BANKA_ISL, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_KKARTI_TAN, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_KKARTI_DUZ, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_KKARTI_ISL, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_CEK_AL, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_CEK_VER, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_CEK_ISL, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_SENET_AL, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_SENET_VER, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_SENET_ISL, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_PERSONEL_TAN, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_PERSONEL_DUZ, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_PERSONEL_ISL, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_HAR, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_ALIMSATIM, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_URUHAR, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_URUSEVHAR, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_KARZAR, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_BAKIYE, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_BABS, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_ALVER, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_KDV, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_SONISL, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_DEPO, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_DEPOSEV, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_STOKERKUYR, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_STOKTANDEG, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_AYAR_DOV, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_AYAR_GEN, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_AYAR_BEL, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_AYAR_MAK, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_AYAR_BAR, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_AYAR_LIS, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_AYAR_KUL, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_AYAR_SIR, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_ARAC_BARYAZ, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_ARAC_HATIR, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_ARAC_VERIAL, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_ARAC_LOGKAY, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_PENCERE_ANA, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_PENCERE_KAPAT, false, true).Enabled = false;
        }

        /// <summary>
        /// Switches the internet backup timer. Enabling resets the counter to 0, so the next tick
        /// moves it to 1 and backs up at once; disabling leaves the counter unchanged.
        /// </summary>
        public void intYedekTimerDurum(bool durum)
        {
            if (durum)
            {
                timerInternetYedekleme.Enabled = true;
                Zalsatia.internetYedegiTimerSayac = 0;
            }
            else
            {
                timerInternetYedekleme.Enabled = false;
            }
        }

        /// <summary>
        /// Same pattern for the exchange-rate timer: a counter of 0 makes the next tick start a
        /// refresh.
        /// </summary>
        public void dovizKurGuncelleTimerDurum(bool durum)
        {
            if (durum)
            {
                timerDovizKurGuncelle.Enabled = true;
                Zalsatia.dovizKurGuncelleTimerSayac = 0;
            }
            else
            {
                timerDovizKurGuncelle.Enabled = false;
            }
        }

        /// <summary>
        /// Runs one internet backup by handing the work to ttyedekle.exe, but only after finding
        /// the configured account on the downloaded list.
        /// </summary>
        private void interneteYedekAl()
        {
            try
            {
                // Ends any running ttyedekle processes first, so a new run doesn't overlap one
                // still using the previous config and status files. Errors such as access denied
                // are ignored.
                Process[] islemler = Process.GetProcessesByName("ttyedekle");
                for (int i = 0; i < islemler.Length; i++)
                {
                    islemler[i].Kill();
                }
            }
            catch
            {
            }

            // These hold the fields of the last parsed line. After a break they are the matching
            // line's values, and they are used only when yedeklemeBulundu is true.
            bool yedeklemeBulundu = false;
            string sunrkAdi = "";
            string sunrkSifresi = "";
            string geciciYedegiAlinacakKlasor="";
            
            try
            {
                // The account list address comes from the BackupAccountsUrl app setting, with a
                // built-in fallback. The body is decoded with Zalsatia.sifrecoz before parsing.
                WebRequest talep1 = WebRequest.Create((System.Configuration.ConfigurationManager.AppSettings["BackupAccountsUrl"] ?? "http://backup.example/sevego/sevego.txt"));
                WebResponse cevap1 = talep1.GetResponse();
                StreamReader sr1 = new StreamReader(cevap1.GetResponseStream());
                string satir1 = sr1.ReadToEnd();
                satir1 = Zalsatia.sifrecoz(satir1);
                
                char[] ayr = { '\r', '\n' };
                // Gives one entry per non-empty line. With "\r\n" endings, the empty entry between
                // '\r' and '\n' is dropped by RemoveEmptyEntries.
                string[] satir2 = satir1.Split(ayr, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < satir2.Length; i++)
                {
                    string[] ayr2 = { "\ufff4" };
                    string[] yabanci1 = satir2[i].Split(ayr2, StringSplitOptions.None);
                    try
                    {
                        // The first 11 characters are the account name, character 11 is skipped
                        // and the rest is the password. A 20-character account part gives a name
                        // from characters 0–10 and a password from characters 12–19.
                        sunrkAdi = yabanci1[0].Substring(0, 11);
                        sunrkSifresi = yabanci1[0].Substring(12);
                        geciciYedegiAlinacakKlasor = yabanci1[1];
                        // Name and password must both equal the stored settings exactly, and the
                        // first matching line wins.
                        if (Ayar.intyed_sun_adi == sunrkAdi && Ayar.intyed_sun_sif == sunrkSifresi)
                        {
                            yedeklemeBulundu = true;
                            break;
                        }
                    }
                    catch
                    {
                        
                    }
                }
            }
            catch
            {
                // Download or decoding failed, so a failure popup is shown whatever
                // Ayar.intyed_popupgos says, and nothing is started.
                intYedeklememeYapilamadiPopup(Zalsatia.dil.Get("Standart", "mesaj40"));
                return;
            }

            // The account isn't on the list, so ttyedekle.exe isn't started and the helper timer
            // stays off.
            if (yedeklemeBulundu == false)
            {
                intYedeklememeYapilamadiPopup(Zalsatia.dil.Get("Standart", "mesaj39"));
            }
            else if (yedeklemeBulundu == true)
            {
                try
                {
                    // The config file is recreated on every run so no lines from an earlier run
                    // remain.
                    if (File.Exists(Application.StartupPath + "\\svgconf.tut"))
                        File.Delete(Application.StartupPath + "\\svgconf.tut");

                    FileStream dosya1 = new FileStream(Application.StartupPath + "\\svgconf.tut", FileMode.OpenOrCreate, FileAccess.Write);
                    StreamWriter sw = new StreamWriter(dosya1);

                    // Writes four lines for the external program: account name, password, "1", and
                    // the temporary folder taken from the matching line.
                    sw.WriteLine(Ayar.intyed_sun_adi);
                    sw.WriteLine(Ayar.intyed_sun_sif);
                    sw.WriteLine("1");
                    sw.WriteLine(geciciYedegiAlinacakKlasor);
                    sw.Flush();
                    sw.Close();
                    dosya1.Close();

                    // Deletes the previous status file before starting, so the helper timer can't
                    // read an old "tamam" or "hata" from an earlier run.
                    if (File.Exists(Application.StartupPath + "\\svgdurm.tut"))
                        File.Delete(Application.StartupPath + "\\svgdurm.tut");

                    // Process.Start returns at once. The result arrives later through svgdurm.tut,
                    // which the helper timer reads.
                    Process.Start(Application.StartupPath + "\\ttyedekle.exe");

                    // Starts polling, and interneteYedekAlYardimci turns it off again. An
                    // exception in the steps above is swallowed and leaves polling off.
                    timerInternetYedeklemeYardimci.Enabled = true;
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Reads the first line of svgdurm.tut on each helper-timer tick. Until the file exists the
        /// open throws, the exception is caught, and the next tick tries again.
        /// </summary>
        private void interneteYedekAlYardimci()
        {
            string durum = "";
            try
            {
                FileStream fs = new FileStream(Application.StartupPath + "\\svgdurm.tut", FileMode.Open, FileAccess.Read);
                StreamReader sr = new StreamReader(fs);
                // ReadLine returns null for an empty file. That, or any line other than "tamam" or
                // "hata", leaves polling on.
                durum = sr.ReadLine();
                sr.Close();
                fs.Close();

                // On "tamam" it stops polling, shows the success popup if enabled, deletes the
                // status file so it isn't read twice, and then stores the current date and time.
                if (durum == "tamam")
                {
                    timerInternetYedeklemeYardimci.Enabled = false;

                    if(Ayar.intyed_popupgos)
                        intYedeklememeYapildiPopup();
                    
                    if (File.Exists(Application.StartupPath + "\\svgdurm.tut"))
                        File.Delete(Application.StartupPath + "\\svgdurm.tut");

                    // Opens the same LocalDB database as the message-service worker. Both updates
                    // share this connection.
                    SqlConnection baglanti1 = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'" + "; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                    baglanti1.Open();
                    SqlCommand komut1 = new SqlCommand();
                    SqlCommand komut2 = new SqlCommand();
                    komut1.Connection = baglanti1;
                    komut2.Connection = baglanti1;
                    komut1.CommandText = "update ayarlar set degstr=@degstr where ayar = 'intyed_son_tar'";
                    // The date and time are stored as current-culture short strings, so they
                    // follow the user's regional format. The Ayar fields are updated as well, so
                    // the rest of the program sees the new values without reloading.
                    komut1.Parameters.AddWithValue("@degstr", DateTime.Now.ToShortDateString());
                    Ayar.intyed_son_tar = DateTime.Now.ToShortDateString();
                    komut1.ExecuteNonQuery();
                    komut2.CommandText = "update ayarlar set degstr=@degstr where ayar = 'intyed_son_saat'";
                    komut2.Parameters.AddWithValue("@degstr", DateTime.Now.ToShortTimeString());
                    Ayar.intyed_son_saat = DateTime.Now.ToShortTimeString();
                    komut2.ExecuteNonQuery();
                    komut1.Dispose();
                    komut2.Dispose();
                    baglanti1.Close();
                }
                // On "hata" it stops polling and shows the failure popup only when popups are
                // enabled, unlike the failure paths in interneteYedekAl.
                if (durum == "hata")
                {
                    timerInternetYedeklemeYardimci.Enabled = false;

                    if (Ayar.intyed_popupgos)
                        intYedeklememeYapilamadiPopup(Zalsatia.dil.Get("Standart", "mesaj39"));

                    // Deleting the status file means a later run starts with no leftover status.
                    if (File.Exists(Application.StartupPath + "\\svgdurm.tut"))
                        File.Delete(Application.StartupPath + "\\svgdurm.tut");

                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Packs a Color into one 32-bit ARGB value, with alpha in the top byte and blue in the
        /// lowest. A=255, R=16, G=32, B=48 gives 0xFF102030. Shifting an alpha of 128 or more by 24
        /// gives a negative int, and the cast to uint keeps the same bits.
        /// </summary>
        private uint ColorToUInt(Color color)
        {
            return (uint)((color.A << 24) | (color.R << 16) | (color.G << 8) | (color.B << 0));
        }
    }
}
