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
        public void tumMenulerAktifDegil1()
        {
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 201, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 202, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 203, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 301, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 302, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 303, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 401, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 402, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 501, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 502, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 503, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 601, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 602, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 603, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 611, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 612, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 613, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 621, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 622, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 701, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 702, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 703, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 801, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 802, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 803, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 901, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 902, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 903, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1201, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1202, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1203, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1301, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1302, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1303, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1401, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1402, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1403, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1601, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1602, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1603, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1604, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1605, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1606, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1607, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1608, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1611, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1612, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1609, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1610, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1613, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1614, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1003, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1004, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1101, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1102, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1104, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1103, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1001, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1002, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1801, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1802, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1803, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1804, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1501, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlPopup, 1502, false, false).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1503, false, false).Enabled = false;
        }

        public void tumMenulerAktifDegil2()
        {
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 201, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 202, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 203, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 301, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 302, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 303, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 401, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 402, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 501, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 502, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 503, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 601, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 602, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 603, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 611, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 612, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 613, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 621, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 622, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 701, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 702, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 703, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 801, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 802, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 803, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 901, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 902, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 903, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1201, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1202, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1203, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1301, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1302, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1303, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1401, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1402, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1403, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1601, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1602, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1603, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1604, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1605, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1606, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1607, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1608, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1611, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1612, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1609, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1610, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1613, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1614, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1003, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1004, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1101, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1102, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1104, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1103, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1001, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1002, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1801, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1802, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1803, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1804, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1501, false, true).Enabled = false;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1503, false, true).Enabled = false;
        }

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

        private void interneteYedekAl()
        {
            try
            {
                Process[] islemler = Process.GetProcessesByName("ttyedekle");
                for (int i = 0; i < islemler.Length; i++)
                {
                    islemler[i].Kill();
                }
            }
            catch
            {
            }

            bool yedeklemeBulundu = false;
            string sunrkAdi = "";
            string sunrkSifresi = "";
            string geciciYedegiAlinacakKlasor="";
            
            try
            {
                WebRequest talep1 = WebRequest.Create((System.Configuration.ConfigurationManager.AppSettings["BackupAccountsUrl"] ?? "http://backup.example/sevego/sevego.txt"));
                WebResponse cevap1 = talep1.GetResponse();
                StreamReader sr1 = new StreamReader(cevap1.GetResponseStream());
                string satir1 = sr1.ReadToEnd();
                satir1 = Zalsatia.sifrecoz(satir1);
                
                char[] ayr = { '\r', '\n' };
                string[] satir2 = satir1.Split(ayr, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < satir2.Length; i++)
                {
                    string[] ayr2 = { "\ufff4" };
                    string[] yabanci1 = satir2[i].Split(ayr2, StringSplitOptions.None);
                    try
                    {
                        sunrkAdi = yabanci1[0].Substring(0, 11);
                        sunrkSifresi = yabanci1[0].Substring(12);
                        geciciYedegiAlinacakKlasor = yabanci1[1];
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
                intYedeklememeYapilamadiPopup(Zalsatia.dil.Get("Standart", "mesaj40"));
                return;
            }

            if (yedeklemeBulundu == false)
            {
                intYedeklememeYapilamadiPopup(Zalsatia.dil.Get("Standart", "mesaj39"));
            }
            else if (yedeklemeBulundu == true)
            {
                try
                {
                    if (File.Exists(Application.StartupPath + "\\svgconf.tut"))
                        File.Delete(Application.StartupPath + "\\svgconf.tut");

                    FileStream dosya1 = new FileStream(Application.StartupPath + "\\svgconf.tut", FileMode.OpenOrCreate, FileAccess.Write);
                    StreamWriter sw = new StreamWriter(dosya1);

                    sw.WriteLine(Ayar.intyed_sun_adi);
                    sw.WriteLine(Ayar.intyed_sun_sif);
                    sw.WriteLine("1");
                    sw.WriteLine(geciciYedegiAlinacakKlasor);
                    sw.Flush();
                    sw.Close();
                    dosya1.Close();

                    if (File.Exists(Application.StartupPath + "\\svgdurm.tut"))
                        File.Delete(Application.StartupPath + "\\svgdurm.tut");

                    Process.Start(Application.StartupPath + "\\ttyedekle.exe");

                    timerInternetYedeklemeYardimci.Enabled = true;
                }
                catch
                {

                }
            }
        }

        private void interneteYedekAlYardimci()
        {
            string durum = "";
            try
            {
                FileStream fs = new FileStream(Application.StartupPath + "\\svgdurm.tut", FileMode.Open, FileAccess.Read);
                StreamReader sr = new StreamReader(fs);
                durum = sr.ReadLine();
                sr.Close();
                fs.Close();

                if (durum == "tamam")
                {
                    timerInternetYedeklemeYardimci.Enabled = false;

                    if(Ayar.intyed_popupgos)
                        intYedeklememeYapildiPopup();
                    
                    if (File.Exists(Application.StartupPath + "\\svgdurm.tut"))
                        File.Delete(Application.StartupPath + "\\svgdurm.tut");

                    SqlConnection baglanti1 = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'" + "; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                    baglanti1.Open();
                    SqlCommand komut1 = new SqlCommand();
                    SqlCommand komut2 = new SqlCommand();
                    komut1.Connection = baglanti1;
                    komut2.Connection = baglanti1;
                    komut1.CommandText = "update ayarlar set degstr=@degstr where ayar = 'intyed_son_tar'";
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
                if (durum == "hata")
                {
                    timerInternetYedeklemeYardimci.Enabled = false;

                    if (Ayar.intyed_popupgos)
                        intYedeklememeYapilamadiPopup(Zalsatia.dil.Get("Standart", "mesaj39"));

                    if (File.Exists(Application.StartupPath + "\\svgdurm.tut"))
                        File.Delete(Application.StartupPath + "\\svgdurm.tut");

                }
            }
            catch
            {

            }
        }

        private uint ColorToUInt(Color color)
        {
            return (uint)((color.A << 24) | (color.R << 16) | (color.G << 8) | (color.B << 0));
        }
    }
}
