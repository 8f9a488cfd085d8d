using System;
using System.Windows.Forms;
using System.ServiceModel.Security;
using C1.C1Excel;
using C1.Win.C1FlexGrid;
using XtremeCommandBars;
using XtremeSuiteControls;
using Newtonsoft.Json;
using System.Net.Http;

namespace WeldaFen
{
    public partial class MdiForm : System.Windows.Forms.Form
    {
        bool Kapatsorgu;
        private string skinFolder;
        /// <summary>
        /// Static, so one skin instance is shared by every MdiForm and has to be assigned before
        /// any of them is shown.
        /// </summary>
        public static AxXtremeSkinFramework.AxSkinFramework skinFramework;
        public XtremeCommandBars.CommandBarsGlobalSettings CommandBarsGlobalSettings;
        public XtremeCommandBars.CommandBarPopup ControlFile;
        private AxXtremeCommandBars.AxCommandBars CommandBars;
        private System.Windows.Forms.Timer timerMesajlariGoster;
        private System.Windows.Forms.Timer timerlokalYedekleme;
        private System.Windows.Forms.Timer timerInternetYedekleme;
        private AxXtremeSuiteControls.AxPopupControl axPopupControl1;
        private System.Windows.Forms.Timer timerInternetYedeklemeYardimci;
        private System.Windows.Forms.Timer timerLKontrol;
        private System.Windows.Forms.Timer timerLGonder;
        private System.ComponentModel.BackgroundWorker backgroundWorkerLKontrol;
        private System.ComponentModel.BackgroundWorker backgroundWorkerlokalYedekleme;
        private System.ComponentModel.BackgroundWorker backgroundWorkerLGonder;
        private System.Windows.Forms.Timer timerDSenkronize;
        private System.ComponentModel.BackgroundWorker backgroundWorkerDSenkronize;
        private System.Windows.Forms.Timer timerMesajServisi;
        private System.ComponentModel.BackgroundWorker backgroundWorkerMesajServisi;
        private System.Windows.Forms.Timer timerMesajServisiGoster;
        private System.Windows.Forms.Timer timerDovizKurGuncelle;
        private System.Windows.Forms.Timer timerDovizKurGuncelleYardimci;
        private System.ComponentModel.BackgroundWorker backgroundWorkerDovizKurGuncelle;
        private System.Windows.Forms.Timer timerOnlineUpdate;
        private System.ComponentModel.BackgroundWorker backgroundWorkerOnlineUpdate;
        private System.Windows.Forms.Timer timerInstanceStartKontrol;
        private System.ComponentModel.BackgroundWorker backgroundWorkerInstanceStartKontrol;
        private System.Windows.Forms.Timer timerOnlineUpdateYardimci;
        private System.Windows.Forms.Timer timerIslem;
        private System.ComponentModel.BackgroundWorker backgroundWorkerIslem;
        private System.Windows.Forms.Timer timerEfatura;
        private System.ComponentModel.BackgroundWorker backgroundWorkerEfatura;
        private System.Windows.Forms.Timer timerEfaturaYardimci;

        /// <summary>
        /// Throws InvalidCastException if the active menu bar is not a ribbon, so call this only
        /// after the ribbon has been created as the active menu bar.
        /// </summary>
        RibbonBar RibbonBar() { return (RibbonBar)CommandBars.ActiveMenuBar; }

        void LoadIcons()
        {
            // Icons go into this CommandBars' own image list instead of the shared one, so the ids
            // below only apply to controls of this CommandBars.
            CommandBars.Options.UseSharedImageList = false;

            string ResPath;

            // File names are appended to this path with no separator in between, so the returned
            // path must already end with one.
            ResPath = Zalsatia.ResourcePath();

            // Each bitmap is registered under a command id, and a ribbon control shows the icon
            // whose id equals its own command id. The ids are grouped by hundreds per menu
            // section, for example 201 to 203 for products and 301 to 303 for production. Changing
            // an id here without changing the matching control leaves that control without an
            // icon.
            CommandBars.Icons.LoadBitmap(ResPath + "uruntan.png", new int[] { 201 }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "urunduz.png", new int[] { 202 }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "urunisl.png", new int[] { 203 }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "uretimduz.png", new int[] { 301 }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "uretimtan.png", new int[] { 302 }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "uretimisl.png", new int[] { 303 }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "depotan.png", new int[] { 401 }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "depoisl.png", new int[] { 402 }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "musteritan.png", new int[] { 501 }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "musteriduz.png", new int[] { 502 }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "musteriisl.png", new int[] { 503 }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "alis.png", new int[] { 601 }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "satis.png", new int[] { 602 }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "satis2.png", new int[] { 603 }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "siphaz.png", new int[] { 611 }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "tekhaz.png", new int[] { 612 }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "siptekisl.png", new int[] { 613 }, XTPImageState.xtpImageNormal);
            // Load order does not matter, only the id. Here 622 is registered before 621.
            CommandBars.Icons.LoadBitmap(ResPath + "ebelgel.png", new int[] { 622 }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "ebelgid.png", new int[] { 621 }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "kasatan.png", new int[] { 701 }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "kasaduz.png", new int[] { 702 }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "kasaisl.png", new int[] { 703 }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "banktan.png", new int[] { 801 }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "bankduz.png", new int[] { 802 }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "bankisl.png", new int[] { 803 }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "kkarttan.png", new int[] { 901 }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "kkartduz.png", new int[] { 902 }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "kkartisl.png", new int[] { 903 }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "cekal.png", new int[] { 1201 }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "cekver.png", new int[] { 1202 }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "cekisl.png", new int[] { 1203 }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "senetal.png", new int[] { 1301 }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "senetver.png", new int[] { 1302 }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "senetisl.png", new int[] { 1303 }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "perstan.png", new int[] { 1401 }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "persduz.png", new int[] { 1402 }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "persisl.png", new int[] { 1403 }, XTPImageState.xtpImageNormal);

            // Every report command uses the same image, but each id still needs its own entry. A
            // report id that is not listed here gets no icon.
            CommandBars.Icons.LoadBitmap(ResPath + "raphar.png", new int[] { 1601 }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "raphar.png", new int[] { 1602 }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "raphar.png", new int[] { 1603 }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "raphar.png", new int[] { 1604 }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "raphar.png", new int[] { 1605 }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "raphar.png", new int[] { 1606 }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "raphar.png", new int[] { 1607 }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "raphar.png", new int[] { 1608 }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "raphar.png", new int[] { 1611 }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "raphar.png", new int[] { 1612 }, XTPImageState.xtpImageNormal);

            // This second group of report ids (1609, 1610, 1613, 1614) uses the same image as the
            // first group.
            CommandBars.Icons.LoadBitmap(ResPath + "raphar.png", new int[] { 1609 }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "raphar.png", new int[] { 1610 }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "raphar.png", new int[] { 1613 }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "raphar.png", new int[] { 1614 }, XTPImageState.xtpImageNormal);

            // The 1001 to 1004 settings commands each have their own image.
            CommandBars.Icons.LoadBitmap(ResPath + "uayar.png", new int[] { 1001 }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "skayar.png", new int[] { 1002 }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "dayar.png", new int[] { 1003 }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "gayar.png", new int[] { 1004 }, XTPImageState.xtpImageNormal);

            // The four 1101 to 1104 commands share one image, registered once per id.
            CommandBars.Icons.LoadBitmap(ResPath + "payar.png", new int[] { 1101 }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "payar.png", new int[] { 1102 }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "payar.png", new int[] { 1103 }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "payar.png", new int[] { 1104 }, XTPImageState.xtpImageNormal);

            // The 1801 to 1804 tool commands.
            CommandBars.Icons.LoadBitmap(ResPath + "barcode.png", new int[] { 1801 }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "remem.png", new int[] { 1802 }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "excel.png", new int[] { 1803 }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "log.png", new int[] { 1804 }, XTPImageState.xtpImageNormal);

            // The 1501 to 1503 window commands.
            CommandBars.Icons.LoadBitmap(ResPath + "anaekran.png", new int[] { 1501 }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "apencere.png", new int[] { 1502 }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "kpencere.png", new int[] { 1503 }, XTPImageState.xtpImageNormal);

            // The 1701 to 1703 help commands.
            CommandBars.Icons.LoadBitmap(ResPath + "video.png", new int[] { 1701 }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "license.png", new int[] { 1702 }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "about.png", new int[] { 1703 }, XTPImageState.xtpImageNormal);
        }

        /// <summary>
        /// Skins the window each time it becomes visible, not only the first time, so a re-shown
        /// form picks up the current skin. The static skinFramework must be created before the form
        /// is first shown, or this throws.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            // The base call runs first so VisibleChanged subscribers see the change before the
            // skin work. Skinning is done only when the form is being shown, never when it is
            // hidden.
            base.OnVisibleChanged(e);
            if (Visible)
            {
                // The window handle exists by the time the form is visible, so reading Handle here
                // does not force early handle creation.
                skinFramework.ApplyWindow(Handle.ToInt32());
                // The skin's face color is read after ApplyWindow so that the client area behind
                // MDI children matches the applied skin.
                this.BackColor = skinFramework.GetColor(XtremeSkinFramework.XTPColorManagerColor.xtpColorFaceColor);
            }
        }

    }

}
