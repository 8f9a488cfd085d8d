/*
 * Runs a sales form that pairs with a compact printer device and writes that device's traffic to
 * an on-screen colour log. MatchExDevice first checks the stored id through SetFiscalId. It then
 * builds a DeviceInfo from the local IPv4 address, settings and a hash of the motherboard serial,
 * and pairs over the static connection that every instance shares. Log() reads the printer's last
 * log line, splits it on '|' and paints each field in its own colour. Log(string) appends plain
 * lines and moves to the UI thread when called from another thread. Closing the form frees its
 * slot in FormOnOff and closes the device link only after all three slots are free.
 */
#region Imports

using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using Hugin.Common;
using Hugin.POS.CompactPrinter.FP300;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;

#endregion

namespace WeldaFen
{
    public partial class FormPeraSatis : Form, IBridge
    {
        /// <summary>
        /// Picks which of the three FormOnOff.FormPeraSatis slots FormPeraSatis_FormClosed clears.
        /// A value other than 0, 1 or 2 clears no slot.
        /// </summary>
        public int formIndexNo;

        private DataTable otvdtYaz;
        private DataTable oivdtYaz;
        private DataTable kdvdtYaz;
        private DataTable tevdtYaz;
        /// <summary>
        /// Static, so every open instance of this form uses one connection object, and pairing done
        /// by one instance serves the others.
        /// </summary>
        private static IConnection conn;

        #region controls

        private System.Windows.Forms.ComboBox comboBox_pt;
        private System.Windows.Forms.Label label_tutar;
        private System.Windows.Forms.TextBox textBox_barkodno;
        private System.Windows.Forms.TextBox c1FlexGrid1TextBox;
        private System.Windows.Forms.Button buttona_sil;
        private System.Windows.Forms.Button buttona_yeniekle;
        private System.Windows.Forms.Button buttona_duzenle;
        private System.Windows.Forms.Button buttona_asagi;
        private System.Windows.Forms.Button buttona_yukari;
        private System.Windows.Forms.Button button_keypad_tamam;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox textBox_kasa_hesapadi;
        private System.Windows.Forms.Label label_kasa_hesapadi;
        private System.Windows.Forms.Label label_kasa_hesapkodu;
        private System.Windows.Forms.Button button_kasa_tamam;
        private System.Windows.Forms.Button button_kasa_menudencik;
        private System.Windows.Forms.ComboBox comboBox_kasa_hesapkodu;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ComboBox comboBox_kkarti_hesapkodu;
        private System.Windows.Forms.Button button_kkarti_tamam;
        private System.Windows.Forms.Button button_kkarti_menudencik;
        private System.Windows.Forms.TextBox textBox_kkarti_hesapadi;
        private System.Windows.Forms.Label label_kkarti_hesapadi;
        private System.Windows.Forms.Label label_kkarti_hesapkodu;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button button_cari_tamam;
        private System.Windows.Forms.Button button_cari_menucik;
        private System.Windows.Forms.TextBox textBox_cari_hesapadi;
        private System.Windows.Forms.Label label_cari_hesapadi;
        private System.Windows.Forms.Label label_cari_hesapkodu;
        private System.Windows.Forms.Button button_cari_bul;
        private System.Windows.Forms.TextBox textBox_cari_hesapkodu;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label labelfa_yazayar;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button labelfa_menudencik;
        private System.Windows.Forms.Button labelfa_kaydetcik;
        private System.Windows.Forms.ComboBox comboBoxfa_yazayar;
        private System.Windows.Forms.ComboBox comboBoxfa_yazici;
        private System.Windows.Forms.Label labelfa_yazici;
        private System.Windows.Forms.Label labelfa_kopya;
        private System.Windows.Forms.TextBox textBoxfa_kopya;
        private System.Windows.Forms.Button button_parcali;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.ComboBox comboBox_parca_hesapkodu;
        private System.Windows.Forms.Button button_parca_tamam;
        private System.Windows.Forms.Button button_parca_menudencik;
        private System.Windows.Forms.TextBox textBox_parca_hesapadi;
        private System.Windows.Forms.Label label_parca_hesapadi;
        private System.Windows.Forms.Label label_parca_hesapkodu;
        private System.Windows.Forms.ComboBox comboBox_parca_yer;
        private System.Windows.Forms.Label label_parca_yer;
        private System.Windows.Forms.Label label_parca_pt;
        private System.Windows.Forms.TextBox textBox_parca_tutar;
        private System.Windows.Forms.Label label_parca_tutar;
        private System.Windows.Forms.Button button_parca_ekle;
        private C1.Win.C1FlexGrid.C1FlexGrid c1FlexGridParca;
        private System.Windows.Forms.Button button_parca_sil;
        private System.Windows.Forms.Label label_parca_kalan;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button_okc_menudencik;
        private System.Windows.Forms.Button button_okc_cihazdurumu;
        private System.Windows.Forms.Button button_okc_fisiptal;
        private System.Windows.Forms.Button button_okc_baglan;
        private System.Windows.Forms.RichTextBox txtLog;
        private System.Windows.Forms.Button button_okc_hatasil;
        private System.Windows.Forms.Button button_okc_raporlar;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button_okcrapor_menudencik;
        private System.Windows.Forms.Button button_okcrapor_raporal;
        private System.Windows.Forms.ComboBox comboBox_okcrapor_rapor;
        private System.Windows.Forms.Label label_okcrapor_rapor;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox textBox_okcrapor_iadesay;
        private System.Windows.Forms.Label label_okcrapor_iadesay;
        private System.Windows.Forms.CheckBox checkBox_okcrapor_ceketiket;
        private System.Windows.Forms.Label label_okcrapor_ceketiket;
        private System.Windows.Forms.TextBox textBox_okcrapor_iadetutar;
        private System.Windows.Forms.Label label_okcrapor_iadetutar;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox textBox_okcrapor_fisno;
        private System.Windows.Forms.Label label_okcrapor_fisno;
        private System.Windows.Forms.TextBox textBox_okcrapor_zno;
        private System.Windows.Forms.Label label_okcrapor_zno;
        private System.Windows.Forms.Button button_okc_baglantikes;

        #endregion controls

        #region declares

        #region okc

        /// <summary>
        /// Reads and replaces the static connection, so setting it through any instance changes it
        /// for all of them.
        /// </summary>
        public IConnection Connection
        {
            get { return conn; }
            set { conn = value; }
        }

        /// <summary>
        /// Appends one plain line to the log box with a "# " prefix.
        /// </summary>
        public void Log(string log)
        {
            // A RichTextBox must be touched on the thread that created it. Calls from other
            // threads are re-sent through Invoke, which waits until the UI thread has run this
            // same method.
            if (txtLog.InvokeRequired)
            {
                txtLog.Invoke(new LogDelegate(Log), log);
            }
            else
            {
                #region Normal
                txtLog.AppendText("# " + log + "\r\n");
                // Moving the caret to the end and scrolling keeps the newest line in view.
                txtLog.SelectionStart = txtLog.Text.Length;
                txtLog.ScrollToCaret();
                #endregion
            }
        }

        /// <summary>
        /// Formats the printer's last log record. The record is either free text or five
        /// '|'-separated fields: time, kind, device status, error code and response.
        /// </summary>
        public void Log()
        {
            if (txtLog.InvokeRequired)
            {
                txtLog.Invoke(new LogDelegate2(Log));
            }
            else
            {
                // With no printer object nothing is written, not even the separator line.
                if (printer != null)
                {
                    string log = printer.GetLastLog();
                    txtLog.SelectionColor = Color.CornflowerBlue;
                    // Every record, whatever its shape, starts with this blue separator line.
                    txtLog.AppendText("***************************************************" + Environment.NewLine);

                    if (!string.IsNullOrEmpty(log))
                    {
                        // Text without '|' is written as one "# " line through Log(string). The
                        // colour set for the separator is still in effect at that point.
                        if (!log.Contains("|"))
                        {
                            Log(log);
                            return;
                        }

                        string[] parts = log.Split('|');
                        // Any other field count leaves only the separator in the box.
                        if (parts.Length == 5)
                        {
                            string datetime = parts[0];
                            string knd = parts[1];
                            string command = parts[2];
                            string err = parts[3];
                            string response = parts[4];

                            // A time of "NULL" skips the kind, time and status lines, so only the
                            // CEVAP line follows the separator.
                            if (datetime != "NULL")
                            {
                                txtLog.SelectionColor = Color.White;
                                // The pad shrinks as the kind grows, so the colon lands in the
                                // same column. Kind "A" gives 1 + 1 space + 12 = 14 characters,
                                // and "AB" gives 2 + 1 + 11 = 14. A kind longer than three
                                // characters pushes the colon further right.
                                if (knd.Length == 1)
                                    txtLog.AppendText(string.Format("{0} {1}:", knd, "KOMUT".PadRight(12, ' ')));
                                else if (knd.Length == 2)
                                    txtLog.AppendText(string.Format("{0} {1}:", knd, "KOMUT".PadRight(11, ' ')));
                                else
                                    txtLog.AppendText(string.Format("{0} {1}:", knd, "KOMUT".PadRight(10, ' ')));

                                txtLog.SelectionColor = Color.Red;
                                txtLog.AppendText(datetime + "\t" + Environment.NewLine);

                                txtLog.SelectionColor = Color.White;
                                // Two spaces plus a label padded to 12 also make 14 characters,
                                // which lines these colons up with the KOMUT line above.
                                txtLog.AppendText("  " + "FPU DURUM".PadRight(12, ' ') + ":");
                                txtLog.SelectionColor = Color.LightSkyBlue;
                                txtLog.AppendText(command + "\t" + Environment.NewLine);
                            }

                            txtLog.SelectionColor = Color.White;
                            txtLog.AppendText("  " + "CEVAP".PadRight(12, ' ') + ":");
                            Color innColor = Color.LimeGreen;

                            // Error "0" shows the response in green and any other code in red.
                            // When the status is "SERVICE GEREKLİ", any code other than "3" shows
                            // in yellow instead.
                            if (err != "0")
                            {
                                innColor = Color.Red;
                                if (command == "SERVICE GEREKLİ" && err != "3")
                                {
                                    innColor = Color.Yellow;
                                }
                            }
                            txtLog.SelectionColor = innColor;
                            txtLog.AppendText(response + Environment.NewLine);

                            txtLog.SelectionStart = txtLog.Text.Length;
                            txtLog.ScrollToCaret();

                            // Sets the colour back so that later appends without a colour of their
                            // own come out white.
                            txtLog.SelectionColor = Color.White;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Read-only view of the printer object that MatchExDevice creates on its first successful
        /// pairing.
        /// </summary>
        public ICompactPrinter Printer
        {
            get
            {
                return printer;
            }
        }

        /// <summary>
        /// Pairs this form with the device, or re-binds an already paired printer to the current
        /// connection.
        /// </summary>
        private void MatchExDevice()
        {
            // Runs first, so an invalid stored id throws before any network, WMI or device work
            // starts.
            SetFiscalId(Ayar.okc_id);

            DeviceInfo device = new DeviceInfo();
            // GetIPAddress returns "?" when the host has no IPv4 address, and IPAddress.Parse
            // throws FormatException on that.
            device.IP = System.Net.IPAddress.Parse(GetIPAddress());
            device.IPProtocol = Hugin.Common.IPProtocol.IPV4;
            device.Brand = "HUGIN";
            // The Brand app setting overrides the default brand only when it is present and
            // non-empty.
            if (!string.IsNullOrEmpty(System.Configuration.ConfigurationManager.AppSettings["Brand"]))
            {
                device.Brand = System.Configuration.ConfigurationManager.AppSettings["Brand"];
            }
            device.Model = "HUGIN COMPACT";
            // Convert.ToInt32 throws if the stored TCP port is not a whole number.
            device.Port = Convert.ToInt32(Ayar.okc_tcpport);
            // Left-pads the id to eight characters with zeros, so "123" becomes "00000123". Longer
            // ids are passed through unchanged.
            device.TerminalNo = Ayar.okc_id.PadLeft(8, '0');
            // Uses the last-write date of the running assembly's file as the version text.
            device.Version = new FileInfo(System.Reflection.Assembly.GetExecutingAssembly().Location).LastWriteTime.ToShortDateString();
            try
            {
                // Takes the first 8 of the 32 hex characters of the MD5 of the motherboard serial.
                // If the WMI query or the hashing throws, the fixed fallback below is used.
                device.SerialNum = CreateMD5(GetMBId()).Substring(0, 8);
            }
            catch
            {
                device.SerialNum = "ABCD1234";
            }

            // A closed connection ends the method without pairing, and the DeviceInfo built above
            // is dropped.
            if (conn.IsOpen)
            {
                // After one successful pairing, later calls only hand the current connection to
                // the printer and re-register this form as the bridge.
                if (isMatchedBefore)
                {
                    printer.SetCommObject(conn.ToObject());
                    CPResponse.Bridge = this;
                }
                else
                {
                    try
                    {
                        // The id is applied to the new printer before Connect so that pairing
                        // carries it.
                        printer = new CompactPrinter();
                        printer.FiscalRegisterNo = fiscalId;
                        try
                        {
                            printer.LogDirectory = Application.StartupPath + "\\Hugin Log\\";
                            printer.LogerLevel = 6;
                        }
                        catch
                        {

                        }

                        // A false return from Connect becomes an OperationCanceledException.
                        // isMatchedBefore then stays false, so the next call tries a full pairing
                        // again.
                        if (!printer.Connect(conn.ToObject(), device))
                        {
                            throw new OperationCanceledException("EŞLEME YAPILAMADI");
                        }
                        // The connection takes the printer's buffer size before the printer is
                        // handed the connection object.
                        if (printer.PrinterBufferSize != conn.BufferSize)
                        {
                            conn.BufferSize = printer.PrinterBufferSize;
                        }

                        printer.SetCommObject(conn.ToObject());
                        // Set only after Connect and the buffer sync both succeed.
                        isMatchedBefore = true;
                    }
                    catch (Exception dt)
                    {
                        throw dt;
                    }

                    //okc
                    CPResponse.Bridge = this;
                }
            }
        }

        /// <summary>
        /// Static, so every instance sees the last id accepted by SetFiscalId.
        /// </summary>
        public static string FiscalId
        {
            get { return fiscalId; }
        }
        /// <summary>
        /// Drops the first two characters and parses the rest as an integer. For example,
        /// "AB00001234" gives 1234 and is accepted, while "AB00000000" gives 0 and is rejected. A
        /// string of two characters or fewer, or a remainder that is not a number, makes Substring
        /// or int.Parse throw before the range check.
        /// </summary>
        public static void SetFiscalId(string strId)
        {
            int id = int.Parse(strId.Substring(2));
            if (id == 0 || id > 99999999)
            {
                throw new Exception("Geçersiz mali numara.");
            }
            else
            {
                fiscalId = strId;
                // Keeps an existing printer in step with the new id. Before pairing, the id is
                // only stored.
                if (printer != null)
                    printer.FiscalRegisterNo = fiscalId;
            }
        }

        private bool sorguyap = true;

        /// <summary>
        /// Returns the last IPv4 address the host name resolves to, or "?" when there is none. IPv6
        /// entries are skipped.
        /// </summary>
        private string GetIPAddress()
        {
            System.Net.IPHostEntry host;
            string localIP = "?";
            host = System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName());
            foreach (System.Net.IPAddress ip in host.AddressList)
            {
                if (ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                {
                    localIP = ip.ToString();
                }
            }
            return localIP;
        }

        /// <summary>
        /// Hashes the ASCII bytes of the input with MD5 and writes each byte as two uppercase hex
        /// digits. Byte 0x0A becomes "0A", so the result is always 32 characters long. Non-ASCII
        /// characters are encoded as '?' before hashing.
        /// </summary>
        public static string CreateMD5(string input)
        {
            System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create();
            byte[] inputBytes = System.Text.Encoding.ASCII.GetBytes(input);
            byte[] hash = md5.ComputeHash(inputBytes);

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            for (int i = 0; i < hash.Length; i++)
            {
                sb.Append(hash[i].ToString("X2"));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Asks WMI for Win32_BaseBoard and keeps the SerialNumber of the last board returned. It
        /// returns "" when the query yields no board.
        /// </summary>
        private string GetMBId()
        {
            System.Management.ManagementObjectSearcher mos = new System.Management.ManagementObjectSearcher("SELECT * FROM Win32_BaseBoard");
            System.Management.ManagementObjectCollection moc2 = mos.Get();
            string nummer = "";
            foreach (System.Management.ManagementObject mo in moc2)
            {
                nummer = (string)mo["SerialNumber"];
            }
            return nummer;
        }

        /// <summary>
        /// Logs the fields of a successful device response in the order the response yields them. A
        /// non-zero ErrorCode logs nothing, and an exception is logged as a failure line.
        /// </summary>
        private void ParseResponse(CPResponse response)
        {
            try
            {
                if (response.ErrorCode == 0)
                {
                    // GetNextParam is read in sequence, so each read must stay in this order for
                    // the labels to match their fields.
                    string param = response.GetNextParam();
                    if (!string.IsNullOrEmpty(param))
                    {
                        Log(string.Format("TARİH".PadRight(12, ' ') + ":{0}", param));
                    }

                    param = response.GetNextParam();
                    if (!string.IsNullOrEmpty(param))
                    {
                        Log(string.Format("SAAT".PadRight(12, ' ') + ":{0}", param));
                    }

                    param = response.GetNextParam();
                    if (!string.IsNullOrEmpty(param))
                    {
                        Log(string.Format("NOTE".PadRight(12, ' ') + ":{0}", param));
                    }

                    param = response.GetNextParam();
                    if (!string.IsNullOrEmpty(param))
                    {
                        Log(string.Format("MİKTAR".PadRight(12, ' ') + ":{0}", param));
                    }

                    param = response.GetNextParam();
                    if (!string.IsNullOrEmpty(param))
                    {
                        Log("FİŞ NO".PadRight(12, ' ') + ":" + param);
                    }

                    // This parameter is read only to step past it, so the next read gets the
                    // permission code.
                    param = response.GetNextParam();
                    if (!string.IsNullOrEmpty(param))
                    {

                    }

                    param = response.GetNextParam();
                    if (!string.IsNullOrEmpty(param))
                    {
                        string status = "";
                        try
                        {
                            // Codes 0 to 3 map to permission names, and any other number logs an
                            // empty label. A code that is not a number makes int.Parse throw,
                            // which the local catch absorbs, so no YETKİ line is written.
                            switch (int.Parse(param))
                            {
                                case 0:
                                    status = "SATIŞ YAP";
                                    break;
                                case 1:
                                    status = "PROGRAM";
                                    break;
                                case 2:
                                    status = "SATIŞ YAP & Z";
                                    break;
                                case 3:
                                    status = "HEPSİ";
                                    break;
                                default:
                                    status = "";
                                    break;
                            }

                            Log("YETKİ".PadRight(12, ' ') + ":" + status);
                        }
                        catch
                        {

                        }
                    }
                }
                return;
            }
            catch (Exception ex)
            {
                Log("İŞLEM BAŞARISIZ: " + ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// Each time the form becomes visible, the skin is applied to the form's window and removed
        /// from panel1's window. The form's background then takes the skin's button-face colour.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (this.Visible)
            {
                MdiForm.skinFramework.ApplyWindow(Handle.ToInt32());
                MdiForm.skinFramework.RemoveWindow(panel1.Handle.ToInt32());

                BackColor = MdiForm.skinFramework.GetColor(XtremeSkinFramework.XTPColorManagerColor.COLOR_BTNFACE);
            }
        }

        private bool aynibarkodluurun = false;
        private int secilenurunid = 0;
        private bool urunlistedensecildi = false;
        private byte picturemenu = 0;
        private int secilencariid = 0;
        private string secilencaript = "";
        private string deposorgutext = "";
        private decimal geneltoplam_public = 0;
        private int secilenurunid_ay = 0;
        private bool urunlistedensecildi_ay = false;
        private byte urunsecmenu = 0;
        private string hsayar_resim1 = "";
        private string hsayar_resim2 = "";
        private string hsayar_resim3 = "";
        private string hsayar_resim4 = "";
        private string hsayar_resim5 = "";
        private bool hsayarcikarkensorguyap = false;
        private int hizliSatisSayfa = 1;
        private DataTable dt_hs = new DataTable();
        private Point p = new Point();
        private int imoumove = 0;
        private string keypad_yeri = "";
        private int secilenkasaid = 0;
        private int secilenkkartiid = 0;
        private bool kasacomboBoxYukle = true, kkarticomboBoxYukle = true;
        private string okcHataMesaji = "";
        private int yazilacakid = 0;
        private decimal faturaaltiskontoTutarYaz = 0;
        private decimal toplamtutar_altYaz = 0;
        private decimal iskontotutar_altYaz = 0;
        private decimal altiskontotutar_altYaz = 0;
        private decimal aratoplamtutar_altYaz = 0;
        private decimal otvtoplam_altYaz = 0;
        private decimal oivtoplam_altYaz = 0;
        private decimal kdvtoplam_altYaz = 0;
        private decimal tevkifattoplam_altYaz = 0;
        private decimal geneltoplam_altYaz = 0;
        private decimal yuvarlamaTutarYaz = 0;
        private decimal yuvarlamasonrasigeneltoplam_altYaz = 0;
        private decimal tevkifatoncesiaratoplam_altYaz = 0;
        private decimal oncekiBakiye_altYaz = 0;
        private decimal sonBakiye_altYaz = 0;
        private string bakiyept_altYaz = "";
        private string perakendeSatisYeri = "";
        private string islemptYaz = "";
        private string kur1_altYaz = "";
        private string kur2_altYaz = "";
        private string kur3_altYaz = "";
        private bool kdv1Yaz = false;
        private bool kdv2Yaz = false;
        private bool kdv3Yaz = false;
        private bool kdv4Yaz = false;
        private bool otv1Yaz = false;
        private bool otv2Yaz = false;
        private bool oiv1Yaz = false;
        private bool oiv2Yaz = false;
        private bool tevkifat1Yaz = false;
        private bool tevkifat2Yaz = false;

        /// <summary>
        /// These ints copy the Guncelle values when the form instance is created. Later changes to
        /// Guncelle do not reach these fields.
        /// </summary>
        private int guncelle_urun = Guncelle.urun;
        private int guncelle_uretim = Guncelle.uretim;
        private int guncelle_cari = Guncelle.cari;
        private int guncelle_kasa = Guncelle.kasa;
        private int guncelle_kkarti = Guncelle.kkarti;
        private int guncelle_kasa_tanim = Guncelle.kasa_tanim;
        private int guncelle_kkarti_tanim = Guncelle.kkarti_tanim;
        private int guncelle_depo = Guncelle.depo;

        #endregion declares

        public FormPeraSatis()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Frees this instance's slot and closes the shared device link only when all three slots
        /// are free. Other open instances keep using the static connection until the last one
        /// closes.
        /// </summary>
        private void FormPeraSatis_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (formIndexNo == 0) FormOnOff.FormPeraSatis[0] = false;
            if (formIndexNo == 1) FormOnOff.FormPeraSatis[1] = false;
            if (formIndexNo == 2) FormOnOff.FormPeraSatis[2] = false;

            // Only this check decides the link's closing. One instance closing while another slot
            // is still true leaves the link open and okcBagli unchanged.
            if ((FormOnOff.FormPeraSatis[0] == false) && (FormOnOff.FormPeraSatis[1] == false) && (FormOnOff.FormPeraSatis[2] == false))
            {
                Zalsatia.okcBagli = false;
                okc_baglantiKapat();
            }
        }
    }
}
