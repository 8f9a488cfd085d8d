/*
 * Timer and background-worker handlers for the main MDI window that drive periodic jobs: opening
 * the stock early-warning report, local and internet backups, license checks, a sync, a remote
 * message service and exchange-rate refreshes. Most one-shot timers disable themselves on their
 * first tick and pass slow work to a BackgroundWorker, so the UI thread keeps responding. Several
 * jobs pair a worker with a second timer that polls shared state, such as
 * Zalsatia.mesajServisiDegeriOkundumu or kurGuncellemeBitti, and does the UI part once the worker
 * is done. Tick counters held in Zalsatia and in fields let one fixed-interval timer run a job
 * only every N ticks. Whether Ayar.lisans_sifre is empty decides which license-related jobs start.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using AxXtremeSuiteControls;
using XtremeCommandBars;
using System.Management;
using XtremeSuiteControls;
using XtremeSkinFramework;

namespace WeldaFen
{
    public partial class MdiForm : Form
    {
        /// <summary>
        /// Opens the stock early-warning report as an MDI child the first time and only focuses it
        /// on later calls. FormOnOff.FormRaporStokErkUyr decides which branch runs, so it has to be
        /// true exactly while that form is open.
        /// </summary>
        private void FormAcFormStokErkUyr()
        {
            if (FormOnOff.FormRaporStokErkUyr == false)
            {
                FormRaporStokErkUyr f = new FormRaporStokErkUyr();
                f.MdiParent = this;
                f.Show();
                // Marks the form as open so later calls take the focus branch instead of creating
                // a second instance.
                FormOnOff.FormRaporStokErkUyr = true;
            }
            else
            {
                // Finds the form by its Name, so this depends on the form's Name being exactly
                // "FormRaporStokErkUyr".
                Application.OpenForms["FormRaporStokErkUyr"].Focus();
            }
        }
        /// <summary>
        /// Enables the close-window command while any MDI form other than the main screens is open
        /// and disables it otherwise. A trial rule can force it off in either case.
        /// </summary>
        private void MdiForm_MdiChildActivate(object sender, EventArgs e)
        {
            // f becomes true as soon as one open form has a name other than Form1, MdiForm or
            // FormAnaEkran. With only MdiForm and FormAnaEkran open it stays false.
            bool f = false;

            for (int i = 0; i < Application.OpenForms.Count; i++)
            {
                if (Application.OpenForms[i].Name.ToString() != "Form1" &&
                    Application.OpenForms[i].Name.ToString() != "MdiForm" &&
                    Application.OpenForms[i].Name.ToString() != "FormAnaEkran")
                {
                    f = true;
                    break;
                }
            }

            // Any exception from the control lookup or the cast is swallowed, so child activation
            // never fails because of the menu.
            try
            {
                //Raporlu
                if (Ayar.gor_menutip == "r")
                {
                    // The "r" and "s" layouts look the control up with a different last
                    // FindControl argument (false here, true for "s"). tumMenulerAktifDegil1 and
                    // tumMenulerAktifDegil2 use the same split.
                    if (f == true)
                        ((CommandBarControl)CommandBars.FindControl(XTPControlType.xtpControlButton, ID.ID_PENCERE_KAPAT, false, false)).Enabled = true;
                    else
                        ((CommandBarControl)CommandBars.FindControl(XTPControlType.xtpControlButton, ID.ID_PENCERE_KAPAT, false, false)).Enabled = false;

                    // Overrides the result above when no license password is stored and
                    // Zalsatia.denemeSayi1 is over 30. For example, 31 gives 30 - 31 = -1 < 0, so
                    // the button stays disabled even with child forms open.
                    if (Ayar.lisans_sifre == "" && (30 - Zalsatia.denemeSayi1 < 0))
                        ((CommandBarControl)CommandBars.FindControl(XTPControlType.xtpControlButton, ID.ID_PENCERE_KAPAT, false, false)).Enabled = false;
                }

                //Sadeleştirilmiş
                if (Ayar.gor_menutip == "s")
                {
                    // Same rule as the "r" branch, with the lookup's last argument set to true.
                    if (f == true)
                        ((CommandBarControl)CommandBars.FindControl(XTPControlType.xtpControlButton, ID.ID_PENCERE_KAPAT, false, true)).Enabled = true;
                    else
                        ((CommandBarControl)CommandBars.FindControl(XTPControlType.xtpControlButton, ID.ID_PENCERE_KAPAT, false, true)).Enabled = false;

                    // Same trial override as in the "r" branch.
                    if (Ayar.lisans_sifre == "" && (30 - Zalsatia.denemeSayi1 < 0))
                        ((CommandBarControl)CommandBars.FindControl(XTPControlType.xtpControlButton, ID.ID_PENCERE_KAPAT, false, true)).Enabled = false;
                }
            }
            catch { }
        }
        /// <summary>
        /// One-shot: the timer disables itself first, so the startup messages are shown only once
        /// per run.
        /// </summary>
        private void timerMesajlariGoster_Tick(object sender, EventArgs e)
        {
            timerMesajlariGoster.Enabled = false;

            // The report opens only when Ayar.stokerkuyr_ac is on, kullaniciyetki[58] is true and
            // stokErkenUyariVarmi returns true. The && short-circuits, so the stock check is
            // skipped when either flag is false.
            if (Ayar.stokerkuyr_ac && Zalsatia.kullaniciyetki[58])
                if (stokErkenUyariVarmi())
                    FormAcFormStokErkUyr();

            // Notes and required messages are shown whether or not the stock report opened.
            notlariGoster();
            gerekliMesajlariGoster();
        }
        /// <summary>
        /// Counts ticks and starts a local backup every Ayar.lokalyed_yed_dak ticks. With a value
        /// of 30, ticks 1–29 only count, and tick 30 starts the backup and resets the counter to 0.
        /// </summary>
        private void timerlokalYedekleme_Tick(object sender, EventArgs e)
        {
            lokalYedeklemeDakika++;

            if (Ayar.lokalyed_yed_dak == lokalYedeklemeDakika)
            {
                // Skips this round instead of calling RunWorkerAsync on a busy worker, which
                // throws InvalidOperationException. The counter still resets, so the next try
                // comes a full period later.
                if (backgroundWorkerlokalYedekleme.IsBusy != true)
                    backgroundWorkerlokalYedekleme.RunWorkerAsync();

                lokalYedeklemeDakika = 0;
            }
        }
        /// <summary>
        /// Runs an internet backup on the first tick after intYedekTimerDurum(true) resets the
        /// counter to 0, then every Ayar.intyed_yed_dak ticks.
        /// </summary>
        private void timerInternetYedekleme_Tick(object sender, EventArgs e)
        {
            Zalsatia.internetYedegiTimerSayac++;

            if (Zalsatia.internetYedegiTimerSayac == 1)
            {
                interneteYedekAl();
            }
            // With intyed_yed_dak = 60, tick 1 backs up, the counter reaches 61 on tick 61, which
            // backs up and resets it to 1, and the next backup comes at 61 again 60 ticks later.
            if (Zalsatia.internetYedegiTimerSayac == Ayar.intyed_yed_dak + 1)
            {
                interneteYedekAl();
                Zalsatia.internetYedegiTimerSayac = 1;
            }
        }
        /// <summary>
        /// Only the popup item whose Id is 4 closes the popup; clicks on other items do nothing
        /// here.
        /// </summary>
        private void axPopupControl1_ItemClick(object sender, AxXtremeSuiteControls._DPopupControlEvents_ItemClickEvent e)
        {
            if (e.item.Id == 4)
            {
                axPopupControl1.Close();
            }
        }
        /// <summary>
        /// Polls the status file written by ttyedekle.exe. interneteYedekAl enables this timer and
        /// interneteYedekAlYardimci disables it once a final status appears.
        /// </summary>
        private void timerInternetYedeklemeYardimci_Tick(object sender, EventArgs e)
        {
            interneteYedekAlYardimci();
        }
        /// <summary>
        /// One-shot license check that starts only when a license password is stored. With an empty
        /// password it just stops.
        /// </summary>
        private void timerLKontrol_Tick(object sender, EventArgs e)
        {
            timerLKontrol.Enabled = false;

            if (Ayar.lisans_sifre == "")
                return;

            backgroundWorkerLKontrol.RunWorkerAsync();
        }

        /// <summary>
        /// One-shot: starts LGonder in the background once the date in Ayar.lg_son_tar is more than
        /// two days old.
        /// </summary>
        private void timerLGonder_Tick(object sender, EventArgs e)
        {
            timerLGonder.Enabled = false;

            if (Ayar.lisans_sifre == "")
                return;

            DateTime t;
            DateTime b = DateTime.Now;
            b = b.Date;
            // Default used when lg_son_tar is missing or can't be parsed: three days ago. After
            // the +2 below that is yesterday, so the send always starts.
            t = b.AddDays(-3);

            try
            {
                // A parse failure is swallowed and t keeps its three-days-ago default.
                t = Convert.ToDateTime(Ayar.lg_son_tar);
            }
            catch { }

            // With lg_son_tar = D, t becomes D + 2 days, so the send starts from D + 3 onward and
            // not on D + 1 or D + 2.
            t = t.AddDays(2);
            b = DateTime.Now;

            if (b.Date > t)
                backgroundWorkerLGonder.RunWorkerAsync();
        }

        /// <summary>
        /// DoWork handlers run on a thread-pool thread, not the UI thread.
        /// </summary>
        private void backgroundWorkerLKontrol_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            LKontrol();
        }

        /// <summary>
        /// Runs Zalsatia.yedekAl off the UI thread. timerlokalYedekleme_Tick checks IsBusy before
        /// starting it.
        /// </summary>
        private void backgroundWorkerlokalYedekleme_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            Zalsatia.yedekAl();
        }

        private void backgroundWorkerLGonder_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            LGonder();
        }
        /// <summary>
        /// One-shot sync that runs only when no license password is stored, the opposite condition
        /// to timerLKontrol.
        /// </summary>
        private void timerDSenkronize_Tick(object sender, EventArgs e)
        {
            timerDSenkronize.Enabled = false;

            if (Ayar.lisans_sifre != "")
                return;

            backgroundWorkerDSenkronize.RunWorkerAsync();
        }

        private void backgroundWorkerDSenkronize_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            DSenkronize();
        }
        /// <summary>
        /// One-shot: the message-service download runs once per program run.
        /// </summary>
        private void timerMesajServisi_Tick(object sender, EventArgs e)
        {
            timerMesajServisi.Enabled = false;
            backgroundWorkerMesajServisi.RunWorkerAsync();
        }

        /// <summary>
        /// Downloads the message list into shared static fields for timerMesajServisiGoster, then
        /// stores the encrypted license password in the ayarlar table.
        /// </summary>
        private void backgroundWorkerMesajServisi_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // The address comes from the MessageServiceUrl app setting, with a built-in
                // fallback when the key is absent.
                System.Net.WebRequest req = System.Net.WebRequest.Create((System.Configuration.ConfigurationManager.AppSettings["MessageServiceUrl"] ?? "http://www.vendor.example/mesajservisi/tt.txt"));
                System.Net.WebResponse resp = req.GetResponse();
                StreamReader sr = new StreamReader(resp.GetResponseStream());
                // The text is stored before the flag is raised, so the polling timer never sees
                // the flag without the text. On any failure the flag stays false and that timer
                // keeps polling.
                Zalsatia.okunanMesajServisiDegeri = sr.ReadToEnd();
                Zalsatia.mesajServisiDegeriOkundumu = true;
            }
            catch { }

            SqlConnection cn;
            SqlCommand cmd;
            // Attaches data\tt_base0.mdf from the program folder to the LocalDB instance named in
            // Zalsatia.instanceName. The same connection string is built in
            // interneteYedekAlYardimci.
            cn = new SqlConnection(@"Data Source=(LocalDB)\" + Zalsatia.instanceName + "; AttachDbFilename='" + Application.StartupPath + @"\data\tt_base0.mdf'; Integrated Security=True; Connect Timeout=30; Encrypt=False");
            cn.Open();
            cmd = new SqlCommand();

            try
            {
                cmd.Connection = cn;
                // Writes Zalsatia.Encrypt(Ayar.lisans_sifre) into degmemo of the 'lisans_no' row,
                // also when the password is empty.
                cmd.CommandText = "update ayarlar set degmemo=@degmemo where ayar='lisans_no'";
                cmd.Parameters.AddWithValue("@degmemo", Zalsatia.Encrypt(Ayar.lisans_sifre));
                cmd.ExecuteNonQuery();
                cmd.Dispose();
                cn.Close();
            }
            catch
            {
                // The command and connection are released in both paths, and errors from the
                // update are ignored.
                cmd.Dispose();
                cn.Close();
            }
        }
        /// <summary>
        /// Waits until the message text has been downloaded, then shows each message that matches
        /// this installation and hasn't been marked as read.
        /// </summary>
        private void timerMesajServisiGoster_Tick(object sender, EventArgs e)
        {
            try
            {
                if (Zalsatia.mesajServisiDegeriOkundumu == true)
                {
                    // Disabled before parsing so the list is processed once. A parse exception
                    // caught below stops the remaining records and is not retried.
                    timerMesajServisiGoster.Enabled = false;

                    // Records are separated by '*' and fields by '-': [0] message id, [1] a
                    // four-character flag string, [2] width, [3] height, [4] the address FormMesaj
                    // receives.
                    string[] sonuc = Zalsatia.okunanMesajServisiDegeri.Split('*');

                    for (int i = 0; i < sonuc.Length; i++)
                    {
                        if (sonuc[i] != "")
                        {
                            string[] oku = sonuc[i].Split("-".ToCharArray());

                            bool program;
                            // The first flag must be "1" or "9" for the message to apply at all.
                            if (oku[1].Substring(0, 1) == "1" || oku[1].Substring(0, 1) == "9")
                                program = true;
                            else
                                program = false;

                            // Flags 1–3 share one rule: "1" matches when the condition holds, "0"
                            // when it doesn't, "9" always, and any other character never. Here the
                            // condition is a stored license password.
                            bool lisansvkeken = false;
                            if (oku[1].Substring(1, 1) == "1")
                            {
                                if (Ayar.lisans_sifre == "")
                                    lisansvkeken = false;
                                else
                                    lisansvkeken = true;
                            }
                            if (oku[1].Substring(1, 1) == "0")
                            {
                                if (Ayar.lisans_sifre == "")
                                    lisansvkeken = true;
                                else
                                    lisansvkeken = false;
                            }
                            if (oku[1].Substring(1, 1) == "9")
                                lisansvkeken = true;

                            // The third flag tests Ayar.intyed_yap with the same 1/0/9 rule.
                            bool internetyedek = false;
                            if (oku[1].Substring(2, 1) == "1")
                            {
                                if (Ayar.intyed_yap == true)
                                    internetyedek = true;
                                else
                                    internetyedek = false;
                            }
                            if (oku[1].Substring(2, 1) == "0")
                            {
                                if (Ayar.intyed_yap == false)
                                    internetyedek = true;
                                else
                                    internetyedek = false;
                            }
                            if (oku[1].Substring(2, 1) == "9")
                                internetyedek = true;

                            // e-invoice counts as set up only when all four ef_ settings are
                            // non-empty.
                            bool eFaturaBilgileriAyarlandimi = false;
                            if (Ayar.ef_hizsag != "" && Ayar.ef_seradr != "" && Ayar.ef_kuladi != "" && Ayar.ef_sifre != "")
                                eFaturaBilgileriAyarlandimi = true;

                            // The fourth flag tests that e-invoice setup with the same 1/0/9 rule.
                            bool efaturagib = false;
                            if (oku[1].Substring(3, 1) == "1")
                            {
                                if (eFaturaBilgileriAyarlandimi)
                                    efaturagib = true;
                                else
                                    efaturagib = false;
                            }
                            if (oku[1].Substring(3, 1) == "0")
                            {
                                if (eFaturaBilgileriAyarlandimi == false)
                                    efaturagib = true;
                                else
                                    efaturagib = false;
                            }
                            if (oku[1].Substring(3, 1) == "9")
                                efaturagib = true;

                            // For example, flags "1091" mean: the message applies, the license
                            // password must be empty, the backup setting is ignored, and e-invoice
                            // must be set up.
                            if (program == true && lisansvkeken == true && internetyedek == true && efaturagib == true)
                            {
                                // The id is marked as read before the modal dialog opens, so it is
                                // recorded even if showing the dialog fails.
                                if (!Zalsatia.mesajServisiMesajOkundumu(oku[0]))
                                {
                                    // Size and address go through static Zalsatia fields because
                                    // FormMesaj is created with no arguments.
                                    Zalsatia.formMesajWidth = Convert.ToInt32(oku[2]);
                                    Zalsatia.formMesajHeight = Convert.ToInt32(oku[3]);
                                    Zalsatia.formMesajUrl = oku[4];
                                    FormMesaj f = new FormMesaj();
                                    Zalsatia.mesajServisiOkunduYaz(oku[0]);
                                    // ShowDialog blocks this tick, so several matching messages
                                    // appear one after another.
                                    f.ShowDialog();
                                }
                            }
                        }
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Refreshes exchange rates on the first tick after dovizKurGuncelleTimerDurum(true) resets
        /// the counter to 0, then every 269 ticks.
        /// </summary>
        private void timerDovizKurGuncelle_Tick(object sender, EventArgs e)
        {
            if (Zalsatia.dovizKurGuncelleTimerSayac == 0)
            {
                // Clears the completion value and starts the helper timer that waits for it.
                kurGuncellemeBitti = 0;
                timerDovizKurGuncelleYardimci.Enabled = true;
                if (backgroundWorkerDovizKurGuncelle.IsBusy != true)
                    backgroundWorkerDovizKurGuncelle.RunWorkerAsync();
            }

            Zalsatia.dovizKurGuncelleTimerSayac++;

            // Tick 1 sees 0, starts a refresh and counts to 1. Tick 270 reaches 270, resets to 1
            // and refreshes, and tick 539 reaches 270 again, giving 269 ticks between refreshes.
            if (Zalsatia.dovizKurGuncelleTimerSayac == 270)
            {
                Zalsatia.dovizKurGuncelleTimerSayac = 1;
                kurGuncellemeBitti = 0;
                timerDovizKurGuncelleYardimci.Enabled = true;
                if (backgroundWorkerDovizKurGuncelle.IsBusy != true)
                    backgroundWorkerDovizKurGuncelle.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Waits for kurGuncellemeBitti to become non-zero. A value of 1 brings the popup and a
        /// refresh of the visible rate screen; any other non-zero value only stops polling.
        /// </summary>
        private void timerDovizKurGuncelleYardimci_Tick(object sender, EventArgs e)
        {
            try
            {
                if (kurGuncellemeBitti != 0)
                {
                    if (kurGuncellemeBitti == 1)
                    {
                        if (Ayar.dovizkuroto_popupgos == true)
                            kurOtoGuncellendiPopup();

                        // Only the active MDI child is refreshed, FormAnaEkran through sorgu5 or
                        // FormAyarDovKur through sorgu. Other screens are left as they are.
                        if (ActiveMdiChild != null && ActiveMdiChild.Name == "FormAnaEkran")
                        {
                            FormAnaEkran fe = (FormAnaEkran)Application.OpenForms["FormAnaEkran"];
                            fe.sorgu5();
                        }
                        else
                        {
                            if (ActiveMdiChild != null && ActiveMdiChild.Name == "FormAyarDovKur")
                            {
                                FormAyarDovKur fad = (FormAyarDovKur)Application.OpenForms["FormAyarDovKur"];
                                fad.sorgu();
                            }
                        }
                    }
                    // Polling stops for every non-zero value, so one completion is handled once.
                    timerDovizKurGuncelleYardimci.Enabled = false;
                }
            }
            catch { }
        }
    }
}
