/*
 * Runs the main MDI window's periodic background checks. Each timer tick starts a
 * BackgroundWorker, skipping the start or disabling the timer while that worker is busy, so
 * database and network calls stay off the UI thread. Workers never touch the form's UI directly.
 * They set shared fields such as internetGuncellemeDosyaIndirildi or efaturaYardimciIslemYap, and
 * a companion helper timer polls that field on the UI thread to show the prompt. The checks cover
 * LocalDB instance startup, online update, a data-volume server check and e-invoice delivery
 * state. InitializeComponent creates and wires every timer, worker and hosted control.
 */
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.ServiceModel;
using System.Threading;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class MdiForm : Form
    {
        private void backgroundWorkerOnlineUpdate_DoWork(object sender, DoWorkEventArgs e)
        {
            OnlineUpdate();
        }

        private void timerOnlineUpdate_Tick(object sender, EventArgs e)
        {
            // The timer disables itself on its first tick and is not re-enabled here, so the
            // update attempt runs at most once per start.
            timerOnlineUpdate.Enabled = false;
            // An empty lisans_sifre or a turned-off otoguncelle ends the attempt before the helper
            // timer starts.
            if (Ayar.lisans_sifre == "") return;
            if (Ayar.otoguncelle == false) return;
            // The helper timer is enabled before the worker starts, so it is already polling
            // internetGuncellemeDosyaIndirildi when the update work sets it.
            timerOnlineUpdateYardimci.Enabled = true;

            backgroundWorkerOnlineUpdate.RunWorkerAsync();
        }

        private void timerInstanceStartKontrol_Tick(object sender, EventArgs e)
        {
            // The IsBusy guard keeps a slow sqllocaldb call from overlapping the next 5-second
            // tick.
            if (!backgroundWorkerInstanceStartKontrol.IsBusy) backgroundWorkerInstanceStartKontrol.RunWorkerAsync();
        }

        private void backgroundWorkerInstanceStartKontrol_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                Process oProcess = new Process();
                ProcessStartInfo oStartInfo = new ProcessStartInfo();
                oStartInfo.FileName = "sqllocaldb.exe";
                // Double quotes are stripped from the instance name, so the name stays one quoted
                // argument for the info (i) command; a null name becomes an empty string.
                oStartInfo.Arguments = "i \"" + (Zalsatia.instanceName ?? "").Replace("\"", "") + "\"";
                oStartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                oStartInfo.UseShellExecute = false;
                oStartInfo.RedirectStandardOutput = true;
                oStartInfo.CreateNoWindow = true;
                oProcess.StartInfo = oStartInfo;
                oProcess.Start();
                // The output must be read fully before the process ends, because standard output
                // is redirected.
                string Output = oProcess.StandardOutput.ReadToEnd();
                if (Output.IndexOf("Stopped") != -1)
                {
                    // Opening a connection to a stopped LocalDB instance starts it; the connection
                    // is then closed at once.
                    SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; Integrated Security=True; Connect Timeout=10; Encrypt=False");
                    baglanti.Open();
                    baglanti.Close();
                }
            }
            catch { }
        }

        private void timerOnlineUpdateYardimci_Tick(object sender, EventArgs e)
        {
            // A value of 1 means the update file is ready, and 2 means polling should stop without
            // asking; any other value keeps the 2-second polling going.
            if (internetGuncellemeDosyaIndirildi == 1)
            {
                timerOnlineUpdateYardimci.Enabled = false;

                // Button2 makes No the default, so pressing Enter does not launch the updater.
                DialogResult result = MessageBox.Show(Zalsatia.dil.Get("Standart", "mesaj63"), Zalsatia.programadi, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.No) return;

                Process.Start(Application.StartupPath + "\\outemp\\ou.exe");
            }

            if (internetGuncellemeDosyaIndirildi == 2)
            {
                timerOnlineUpdateYardimci.Enabled = false;
            }
        }

        private void timerIslem_Tick(object sender, EventArgs e)
        {
            if (!backgroundWorkerIslem.IsBusy)
            {
                // The timer is disabled before the worker starts and is not re-enabled here, so
                // the check runs once after the first 40-second tick.
                timerIslem.Enabled = false;
                backgroundWorkerIslem.RunWorkerAsync();
            }
        }

        private void backgroundWorkerIslem_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                bool indir = false;
                bool indir1 = false;

                SqlConnection baglanti = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\" + Zalsatia.sirketdosyaadi + "'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                baglanti.Open();

                DataTable dt = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter("select kodno from urunler", baglanti);
                da.Fill(dt);

                DataTable dt1 = new DataTable();
                SqlDataAdapter da1 = new SqlDataAdapter("select kodno from cariler", baglanti);
                da1.Fill(dt1);

                DataTable dt2 = new DataTable();
                SqlDataAdapter da2 = new SqlDataAdapter("select islem from hareket", baglanti);
                da2.Fill(dt2);

                // The server check goes ahead only past any one threshold. For example, 101 rows
                // in urunler trigger it even if cariler and hareket are small, while 100 products,
                // 100 accounts and 1000 movements do not.
                if (dt.Rows.Count > 100 || dt1.Rows.Count > 100 || dt2.Rows.Count > 1000)
                {
                    indir = true;
                }

                dt.Dispose();
                dt1.Dispose();
                dt2.Dispose();
                da.Dispose();
                da1.Dispose();
                da2.Dispose();
                baglanti.Close();


                if (!indir) return;

                string api1 = "";
                string api2 = "";

                try
                {
                    // The settings come from tt_base0.mdf, not from the company database used
                    // above. A failure here leaves api1 and api2 empty, which ends the check at
                    // the api2 test below.
                    SqlConnection baglanti2 = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                    baglanti2.Open();
                    DataTable dt3 = new DataTable();
                    SqlDataAdapter da3 = new SqlDataAdapter("select ayar,degstr,degmemo from ayarlar", baglanti2);
                    da3.Fill(dt3);
                    for (int i = 0; i < dt3.Rows.Count; i++)
                    {
                        // The first settings row whose ayar matches the decrypted key name
                        // supplies api1 as plain text and api2 decrypted.
                        if (dt3.Rows[i]["ayar"].ToString() == Zalsatia.Decrypt("c6F+IoGnd8Y="))
                        {
                            api1 = dt3.Rows[i]["degstr"].ToString();
                            api2 = Zalsatia.Decrypt(dt3.Rows[i]["degmemo"].ToString());
                            break;
                        }
                    }
                    dt3.Dispose();
                    da3.Dispose();
                    baglanti2.Close();
                }
                catch { }

                if (api2 == "") return;
                // An empty api1 with a non-empty api2 leads straight to the exit path, without
                // calling the server.
                if (api1 == "")
                {
                    indir1 = true;
                }
                else
                {
                    string ss = RenvavoMainServer.GetApi1(api1.Replace(" ", ""), api2.Replace(" ", ""));
                    string maxVersion = RenvavoMainServer.GetCurrentVersion("tt");

                    // An empty version string is treated as the server being unreachable, so a
                    // failed lookup never triggers the exit; only a reachable server that does not
                    // answer "yes" does.
                    if (maxVersion != "")
                    {
                        if (ss != "yes")
                        {
                            indir1 = true;
                        }
                    }

                }
                if (!indir1) return;
                Process.Start("https://www.vendor.example/legal.php");
                // dilDegisikligiVar is set before exiting, so code elsewhere that checks it sees
                // this shutdown as deliberate.
                Zalsatia.dilDegisikligiVar = true;
                this.Hide(); Application.Exit();
            }
            catch { }
        }

        private void timerEfatura_Tick(object sender, EventArgs e)
        {
            if (!backgroundWorkerEfatura.IsBusy)
            {
                timerEfatura.Enabled = false;
                backgroundWorkerEfatura.RunWorkerAsync();
            }
        }

        private void backgroundWorkerEfatura_DoWork(object sender, DoWorkEventArgs e)
        {
            // The check runs only for one specific ef_hizsag provider value and only when a user
            // name is set.
            if (Ayar.ef_hizsag == "GYazılım" && Ayar.ef_kuladi != "")
            {
                try
                {
                    efaturapostbox.EInvoiceIntegratorServiceClient client = new efaturapostbox.EInvoiceIntegratorServiceClient();
                    client.Endpoint.Address = new EndpointAddress(Ayar.ef_seradr);
                    Zalsatia.sessionId = client.login(Ayar.ef_kuladi, Ayar.ef_sifre, "");
                    // An empty session ID ends the check, and the timer stays disabled.
                    if (Zalsatia.sessionId == "") return;

                    DateTime dtilk;
                    // Adding one day and then taking it away leaves dtson at today's date at
                    // midnight. The first window is today minus 3 through today.
                    DateTime dtson = DateTime.Now.Date.AddDays(1);
                    dtson = dtson.AddDays(-1);
                    dtilk = dtson.AddDays(-3);

                    DataTable sonuc = new DataTable();
                    sonuc.Columns.Add("faturano", typeof(string));
                    sonuc.Columns.Add("durum", typeof(int));
                    sonuc.Columns.Add("tarih", typeof(DateTime));

                    // Five windows walk backwards without overlap. For example, after
                    // today-3..today come today-7..today-4, then today-11..today-8, and so on down
                    // to today-19..today-16.
                    for (int i = 1; i < 6; i++)
                    {
                        // The count is queried first and used as pageSize, so the list call
                        // returns the whole window in one page.
                        int sayi = client.queryMessageCount(Zalsatia.sessionId, new efaturapostbox.wsReqQueryMessages { dateStart = dtilk, dateStartSpecified = true, dateEnd = dtson, dateEndSpecified = true, onlySent = true });
                        var faturalar = client.queryMessageList(Zalsatia.sessionId, new efaturapostbox.wsReqQueryMessages { dateStart = dtilk, dateStartSpecified = true, dateEnd = dtson, dateEndSpecified = true, onlySent = true, pageSize = sayi });

                        if (faturalar != null)
                        {
                            for (int a = 0; a < faturalar.Length; a++)
                            {
                                // Only document numbers shorter than 21 characters are kept.
                                if (faturalar[a].documentNo.Length < 21)
                                {
                                    DataRow dr = sonuc.NewRow();
                                    dr["faturano"] = faturalar[a].documentNo;
                                    dr["durum"] = faturalar[a].envState;
                                    dr["tarih"] = faturalar[a].documentTime;
                                    sonuc.Rows.Add(dr);
                                }
                            }
                        }

                        dtson = dtilk.AddDays(-1);
                        dtilk = dtson.AddDays(-3);
                    }

                    for (int i = 0; i < sonuc.Rows.Count; i++)
                    {
                        DateTime durumTarih = Convert.ToDateTime(sonuc.Rows[i]["tarih"]);
                        // A row qualifies when it is more than two days old and its state is not
                        // 1300.
                        if (durumTarih < DateTime.Now.AddDays(-2) && sonuc.Rows[i]["durum"].ToString() != "1300")
                        {
                            bool durumVar = false;
                            for (int y = 0; y < sonuc.Rows.Count; y++)
                            {
                                // The inner scan drops the row if any other row with the same
                                // document number already reached state 1300.
                                if (sonuc.Rows[i]["faturano"].ToString() == sonuc.Rows[y]["faturano"].ToString() && sonuc.Rows[y]["durum"].ToString() == "1300")
                                {
                                    durumVar = true;
                                    break;
                                }
                            }
                            if (durumVar == false)
                            {
                                bool eklemeYapma = false;

                                SqlConnection cnn = new SqlConnection("Data Source=(LocalDB)\\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + "\\data\\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
                                cnn.Open();
                                DataTable dt6 = new DataTable();
                                // Numbers already stored in the local ebelge1300 table are
                                // skipped, so one invoice is not reported again.
                                SqlDataAdapter da6 = new SqlDataAdapter("select faturano from ebelge1300 where faturano=@faturano", cnn);
                                da6.SelectCommand.Parameters.AddWithValue("@faturano", sonuc.Rows[i]["faturano"].ToString());
                                da6.Fill(dt6);
                                if (dt6.Rows.Count > 0) eklemeYapma = true;
                                dt6.Dispose();
                                da6.Dispose();
                                cnn.Close();

                                if (eklemeYapma == false)
                                {
                                    // Only the first qualifying invoice is handed to the UI,
                                    // through faturanoNot1300 and the flag that
                                    // timerEfaturaYardimci polls.
                                    Zalsatia.faturanoNot1300 = sonuc.Rows[i]["faturano"].ToString();
                                    efaturaYardimciIslemYap = 1;
                                    return;
                                }
                            }
                        }
                    }
                }
                catch { }
            }
        }

        private void timerEfaturaYardimci_Tick(object sender, EventArgs e)
        {
            if (efaturaYardimciIslemYap == 1)
            {
                timerEfaturaYardimci.Enabled = false;
                FormMessageBox1 msj = new FormMessageBox1();
                // The timer is disabled before ShowDialog, so later ticks cannot open a second
                // dialog.
                msj.ShowDialog();
            }
            // Polling gives up once the counter passes 25. If the counter starts at zero, that is
            // on the 27th tick, about 54 seconds at 2-second intervals.
            if (efaturaYardimciSayac > 25) timerEfaturaYardimci.Enabled = false;
            efaturaYardimciSayac++;
        }

        /// <summary>
        /// Disposing components also disposes every timer created with this.components. The
        /// BackgroundWorkers are not added to it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Enabled settings decide which checks start on their own. The online-update,
        /// instance-start, Islem, e-invoice and e-invoice helper timers start with the form, while
        /// the online-update helper timer waits until timerOnlineUpdate_Tick enables it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MdiForm));
            this.timerMesajlariGoster = new System.Windows.Forms.Timer(this.components);
            this.timerlokalYedekleme = new System.Windows.Forms.Timer(this.components);
            this.timerInternetYedekleme = new System.Windows.Forms.Timer(this.components);
            this.timerInternetYedeklemeYardimci = new System.Windows.Forms.Timer(this.components);
            this.timerLKontrol = new System.Windows.Forms.Timer(this.components);
            this.timerLGonder = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorkerLKontrol = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerlokalYedekleme = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerLGonder = new System.ComponentModel.BackgroundWorker();
            this.timerDSenkronize = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorkerDSenkronize = new System.ComponentModel.BackgroundWorker();
            this.axPopupControl1 = new AxXtremeSuiteControls.AxPopupControl();
            this.CommandBars = new AxXtremeCommandBars.AxCommandBars();
            this.timerMesajServisi = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorkerMesajServisi = new System.ComponentModel.BackgroundWorker();
            this.timerMesajServisiGoster = new System.Windows.Forms.Timer(this.components);
            this.timerDovizKurGuncelle = new System.Windows.Forms.Timer(this.components);
            this.timerDovizKurGuncelleYardimci = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorkerDovizKurGuncelle = new System.ComponentModel.BackgroundWorker();
            this.timerOnlineUpdate = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorkerOnlineUpdate = new System.ComponentModel.BackgroundWorker();
            this.timerInstanceStartKontrol = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorkerInstanceStartKontrol = new System.ComponentModel.BackgroundWorker();
            this.timerOnlineUpdateYardimci = new System.Windows.Forms.Timer(this.components);
            this.timerIslem = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorkerIslem = new System.ComponentModel.BackgroundWorker();
            this.timerEfatura = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorkerEfatura = new System.ComponentModel.BackgroundWorker();
            this.timerEfaturaYardimci = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.axPopupControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBars)).BeginInit();
            this.SuspendLayout();
            // 
            // timerMesajlariGoster
            // 
            this.timerMesajlariGoster.Interval = 500;
            this.timerMesajlariGoster.Tick += new System.EventHandler(this.timerMesajlariGoster_Tick);
            // 
            // timerlokalYedekleme
            // 
            this.timerlokalYedekleme.Enabled = true;
            this.timerlokalYedekleme.Interval = 60000;
            this.timerlokalYedekleme.Tick += new System.EventHandler(this.timerlokalYedekleme_Tick);
            // 
            // timerInternetYedekleme
            // 
            this.timerInternetYedekleme.Interval = 60000;
            this.timerInternetYedekleme.Tick += new System.EventHandler(this.timerInternetYedekleme_Tick);
            // 
            // timerInternetYedeklemeYardimci
            // 
            this.timerInternetYedeklemeYardimci.Interval = 5000;
            this.timerInternetYedeklemeYardimci.Tick += new System.EventHandler(this.timerInternetYedeklemeYardimci_Tick);
            // 
            // timerLKontrol
            // 
            this.timerLKontrol.Enabled = true;
            this.timerLKontrol.Interval = 10000;
            this.timerLKontrol.Tick += new System.EventHandler(this.timerLKontrol_Tick);
            // 
            // timerLGonder
            // 
            this.timerLGonder.Enabled = true;
            this.timerLGonder.Interval = 20000;
            this.timerLGonder.Tick += new System.EventHandler(this.timerLGonder_Tick);
            // 
            // backgroundWorkerLKontrol
            // 
            this.backgroundWorkerLKontrol.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerLKontrol_DoWork);
            // 
            // backgroundWorkerlokalYedekleme
            // 
            this.backgroundWorkerlokalYedekleme.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerlokalYedekleme_DoWork);
            // 
            // backgroundWorkerLGonder
            // 
            this.backgroundWorkerLGonder.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerLGonder_DoWork);
            // 
            // timerDSenkronize
            // 
            this.timerDSenkronize.Enabled = true;
            this.timerDSenkronize.Interval = 30000;
            this.timerDSenkronize.Tick += new System.EventHandler(this.timerDSenkronize_Tick);
            // 
            // backgroundWorkerDSenkronize
            // 
            this.backgroundWorkerDSenkronize.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerDSenkronize_DoWork);
            // 
            // axPopupControl1
            // 
            this.axPopupControl1.Enabled = true;
            this.axPopupControl1.Location = new System.Drawing.Point(57, 12);
            this.axPopupControl1.Name = "axPopupControl1";
            this.axPopupControl1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axPopupControl1.OcxState")));
            this.axPopupControl1.Size = new System.Drawing.Size(24, 24);
            this.axPopupControl1.TabIndex = 3;
            this.axPopupControl1.ItemClick += new AxXtremeSuiteControls._DPopupControlEvents_ItemClickEventHandler(this.axPopupControl1_ItemClick);
            // 
            // CommandBars
            // 
            this.CommandBars.Enabled = true;
            this.CommandBars.Location = new System.Drawing.Point(12, 12);
            this.CommandBars.Name = "CommandBars";
            this.CommandBars.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("CommandBars.OcxState")));
            this.CommandBars.Size = new System.Drawing.Size(24, 24);
            this.CommandBars.TabIndex = 1;
            this.CommandBars.Execute += new AxXtremeCommandBars._DCommandBarsEvents_ExecuteEventHandler(this.CommandBars_Execute);
            // 
            // timerMesajServisi
            // 
            this.timerMesajServisi.Enabled = true;
            this.timerMesajServisi.Interval = 1000;
            this.timerMesajServisi.Tick += new System.EventHandler(this.timerMesajServisi_Tick);
            // 
            // backgroundWorkerMesajServisi
            // 
            this.backgroundWorkerMesajServisi.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerMesajServisi_DoWork);
            // 
            // timerMesajServisiGoster
            // 
            this.timerMesajServisiGoster.Enabled = true;
            this.timerMesajServisiGoster.Interval = 300;
            this.timerMesajServisiGoster.Tick += new System.EventHandler(this.timerMesajServisiGoster_Tick);
            // 
            // timerDovizKurGuncelle
            // 
            this.timerDovizKurGuncelle.Interval = 10000;
            this.timerDovizKurGuncelle.Tick += new System.EventHandler(this.timerDovizKurGuncelle_Tick);
            // 
            // timerDovizKurGuncelleYardimci
            // 
            this.timerDovizKurGuncelleYardimci.Interval = 2000;
            this.timerDovizKurGuncelleYardimci.Tick += new System.EventHandler(this.timerDovizKurGuncelleYardimci_Tick);
            // 
            // backgroundWorkerDovizKurGuncelle
            // 
            this.backgroundWorkerDovizKurGuncelle.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerDovizKurGuncelle_DoWork);
            // 
            // timerOnlineUpdate
            // 
            this.timerOnlineUpdate.Enabled = true;
            this.timerOnlineUpdate.Interval = 10000;
            this.timerOnlineUpdate.Tick += new System.EventHandler(this.timerOnlineUpdate_Tick);
            // 
            // backgroundWorkerOnlineUpdate
            // 
            this.backgroundWorkerOnlineUpdate.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerOnlineUpdate_DoWork);
            // 
            // timerInstanceStartKontrol
            // 
            this.timerInstanceStartKontrol.Enabled = true;
            this.timerInstanceStartKontrol.Interval = 5000;
            this.timerInstanceStartKontrol.Tick += new System.EventHandler(this.timerInstanceStartKontrol_Tick);
            // 
            // backgroundWorkerInstanceStartKontrol
            // 
            this.backgroundWorkerInstanceStartKontrol.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerInstanceStartKontrol_DoWork);
            // 
            // timerOnlineUpdateYardimci
            // 
            this.timerOnlineUpdateYardimci.Interval = 2000;
            this.timerOnlineUpdateYardimci.Tick += new System.EventHandler(this.timerOnlineUpdateYardimci_Tick);
            // 
            // timerIslem
            // 
            this.timerIslem.Enabled = true;
            this.timerIslem.Interval = 40000;
            this.timerIslem.Tick += new System.EventHandler(this.timerIslem_Tick);
            // 
            // backgroundWorkerIslem
            // 
            this.backgroundWorkerIslem.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerIslem_DoWork);
            // 
            // timerEfatura
            // 
            this.timerEfatura.Enabled = true;
            this.timerEfatura.Interval = 15000;
            this.timerEfatura.Tick += new System.EventHandler(this.timerEfatura_Tick);
            // 
            // backgroundWorkerEfatura
            // 
            this.backgroundWorkerEfatura.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerEfatura_DoWork);
            // 
            // timerEfaturaYardimci
            // 
            this.timerEfaturaYardimci.Enabled = true;
            this.timerEfaturaYardimci.Interval = 2000;
            this.timerEfaturaYardimci.Tick += new System.EventHandler(this.timerEfaturaYardimci_Tick);
            // 
            // MdiForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.axPopupControl1);
            this.Controls.Add(this.CommandBars);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "MdiForm";
            this.Text = "xRenvavo Ticari Paket";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MdiForm_FormClosing);
            this.Load += new System.EventHandler(this.MdiForm_Load);
            this.MdiChildActivate += new System.EventHandler(this.MdiForm_MdiChildActivate);
            ((System.ComponentModel.ISupportInitialize)(this.axPopupControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBars)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
