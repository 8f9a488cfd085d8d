/*
 * Builds the main MDI window: a Codejock command bar whose active menu bar is a ribbon, plus a
 * skin framework shared by every instance of the form. LoadIcons connects PNG files from the
 * application's resource folder to command IDs, one image per command, so ribbon buttons show
 * pictures. OnVisibleChanged applies the skin each time the form becomes visible and takes the
 * form's background color from the skin. The fields also hold many timers and background workers
 * with matching names, paired by purpose, such as local backup, internet backup, exchange rates,
 * messaging and online update.
 */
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
        /// Static, so every MdiForm shares one skin object. OnVisibleChanged dereferences it
        /// whenever the form turns visible, so it must be assigned before the first Show, or a
        /// NullReferenceException is thrown from inside the visibility change.
        /// </summary>
        public static AxXtremeSkinFramework.AxSkinFramework skinFramework;
        public XtremeCommandBars.CommandBarsGlobalSettings CommandBarsGlobalSettings;
        public XtremeCommandBars.CommandBarPopup ControlFile;
        /// <summary>
        /// Both LoadIcons and RibbonBar read this control, so both need it to be created first.
        /// </summary>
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
        /// An explicit cast: if ActiveMenuBar is null the result is null, and if the active bar is
        /// not a RibbonBar the cast throws InvalidCastException. Callers should only use it once a
        /// ribbon has been made the active menu bar.
        /// </summary>
        RibbonBar RibbonBar() { return (RibbonBar)CommandBars.ActiveMenuBar; }

        /// <summary>
        /// Each LoadBitmap call adds one PNG to CommandBars.Icons under the single command ID in
        /// its array, in the normal image state. A button whose ID was never registered here gets
        /// no image. To add a command icon, add a line with its file and ID.
        /// </summary>
        void LoadIcons()
        {
            // Set before any bitmap is loaded, so the setting is already in effect when the icons
            // below are added.
            CommandBars.Options.UseSharedImageList = false;

            string ResPath;

            ResPath = Zalsatia.ResourcePath();

            // The product, production and warehouse commands follow a tan/duz/isl pattern per
            // module, with one file each.
            CommandBars.Icons.LoadBitmap(ResPath + "uruntan.png", new int[] { ID.ID_URUN_TAN }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "urunduz.png", new int[] { ID.ID_URUN_DUZ }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "urunisl.png", new int[] { ID.ID_URUN_ISL }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "uretimduz.png", new int[] { ID.ID_URETIM_TAN }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "uretimtan.png", new int[] { ID.ID_URETIM_DUZ }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "uretimisl.png", new int[] { ID.ID_URETIM_ISL }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "depotan.png", new int[] { ID.ID_DEPO_TAN }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "depoisl.png", new int[] { ID.ID_DEPO_ISL }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "musteritan.png", new int[] { ID.ID_CARI_TAN }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "musteriduz.png", new int[] { ID.ID_CARI_DUZ }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "musteriisl.png", new int[] { ID.ID_CARI_ISL }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "alis.png", new int[] { ID.ID_ALIS_ISL }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "satis.png", new int[] { ID.ID_SATIS_ISL }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "satis2.png", new int[] { ID.ID_PERA_SATIS }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "siphaz.png", new int[] { ID.ID_SIPARIS_HAZ }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "tekhaz.png", new int[] { ID.ID_TEKLIF_HAZ }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "siptekisl.png", new int[] { ID.ID_SIPTEK_ISL }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "ebelgel.png", new int[] { ID.ID_EBELGE_GEL }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "ebelgid.png", new int[] { ID.ID_EBELGE_GID }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "kasatan.png", new int[] { ID.ID_KASA_TAN }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "kasaduz.png", new int[] { ID.ID_KASA_DUZ }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "kasaisl.png", new int[] { ID.ID_KASA_ISL }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "banktan.png", new int[] { ID.ID_BANKA_TAN }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "bankduz.png", new int[] { ID.ID_BANKA_DUZ }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "bankisl.png", new int[] { ID.ID_BANKA_ISL }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "kkarttan.png", new int[] { ID.ID_KKARTI_TAN }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "kkartduz.png", new int[] { ID.ID_KKARTI_DUZ }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "kkartisl.png", new int[] { ID.ID_KKARTI_ISL }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "cekal.png", new int[] { ID.ID_CEK_AL }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "cekver.png", new int[] { ID.ID_CEK_VER }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "cekisl.png", new int[] { ID.ID_CEK_ISL }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "senetal.png", new int[] { ID.ID_SENET_AL }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "senetver.png", new int[] { ID.ID_SENET_VER }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "senetisl.png", new int[] { ID.ID_SENET_ISL }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "perstan.png", new int[] { ID.ID_PERSONEL_TAN }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "persduz.png", new int[] { ID.ID_PERSONEL_DUZ }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "persisl.png", new int[] { ID.ID_PERSONEL_ISL }, XTPImageState.xtpImageNormal);

            // Ten report commands share raphar.png. Each call still passes a one-element ID array,
            // so the same file is read once per command and each ID gets its own entry.
            CommandBars.Icons.LoadBitmap(ResPath + "raphar.png", new int[] { ID.ID_RAPOR_HAR }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "raphar.png", new int[] { ID.ID_RAPOR_ALIMSATIM }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "raphar.png", new int[] { ID.ID_RAPOR_URUHAR }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "raphar.png", new int[] { ID.ID_RAPOR_URUSEVHAR }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "raphar.png", new int[] { ID.ID_RAPOR_KARZAR }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "raphar.png", new int[] { ID.ID_RAPOR_BAKIYE }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "raphar.png", new int[] { ID.ID_RAPOR_BABS }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "raphar.png", new int[] { ID.ID_RAPOR_ALVER }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "raphar.png", new int[] { ID.ID_RAPOR_KDV }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "raphar.png", new int[] { ID.ID_RAPOR_SONISL }, XTPImageState.xtpImageNormal);

            // The warehouse and stock report commands reuse the same raphar.png image as the
            // reports above.
            CommandBars.Icons.LoadBitmap(ResPath + "raphar.png", new int[] { ID.ID_RAPOR_DEPO }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "raphar.png", new int[] { ID.ID_RAPOR_DEPOSEV }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "raphar.png", new int[] { ID.ID_RAPOR_STOKERKUYR }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "raphar.png", new int[] { ID.ID_RAPOR_STOKTANDEG }, XTPImageState.xtpImageNormal);

            // The user, company, currency and general settings commands each get their own image.
            CommandBars.Icons.LoadBitmap(ResPath + "uayar.png", new int[] { ID.ID_AYAR_KUL }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "skayar.png", new int[] { ID.ID_AYAR_SIR }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "dayar.png", new int[] { ID.ID_AYAR_DOV }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "gayar.png", new int[] { ID.ID_AYAR_GEN }, XTPImageState.xtpImageNormal);

            // Four more settings commands (ID_AYAR_BEL, MAK, LIS, BAR) share payar.png, using the
            // same one-ID-per-call pattern as the report block.
            CommandBars.Icons.LoadBitmap(ResPath + "payar.png", new int[] { ID.ID_AYAR_BEL }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "payar.png", new int[] { ID.ID_AYAR_MAK }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "payar.png", new int[] { ID.ID_AYAR_LIS }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "payar.png", new int[] { ID.ID_AYAR_BAR }, XTPImageState.xtpImageNormal);

            // The tool commands: barcode, reminder, Excel data import and log.
            CommandBars.Icons.LoadBitmap(ResPath + "barcode.png", new int[] { ID.ID_ARAC_BARYAZ }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "remem.png", new int[] { ID.ID_ARAC_HATIR }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "excel.png", new int[] { ID.ID_ARAC_VERIAL }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "log.png", new int[] { ID.ID_ARAC_LOGKAY }, XTPImageState.xtpImageNormal);

            // The window-menu commands for the main screen, the window list and closing windows.
            CommandBars.Icons.LoadBitmap(ResPath + "anaekran.png", new int[] { ID.ID_PENCERE_ANA }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "apencere.png", new int[] { ID.ID_PENCERE_LISTE }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "kpencere.png", new int[] { ID.ID_PENCERE_KAPAT }, XTPImageState.xtpImageNormal);

            // The help-menu commands for video, license and about. This is the last block, so new
            // icons can be added after it without changing the order of earlier loads.
            CommandBars.Icons.LoadBitmap(ResPath + "video.png", new int[] { ID.ID_YARDIM_VID }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "license.png", new int[] { ID.ID_YARDIM_LIS }, XTPImageState.xtpImageNormal);
            CommandBars.Icons.LoadBitmap(ResPath + "about.png", new int[] { ID.ID_YARDIM_HAK }, XTPImageState.xtpImageNormal);
        }

        /// <summary>
        /// Runs on every visibility change, not just the first one. A form that is hidden and shown
        /// again calls ApplyWindow and re-reads the color each time.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            // The base call comes first so that VisibleChanged subscribers are notified before the
            // skin work below. If skinning throws, those handlers have still run.
            base.OnVisibleChanged(e);
            // Becoming hidden does nothing, so the skin stays attached to the window while it is
            // not shown.
            if (Visible)
            {
                // The native window handle is passed to the skin framework as a 32-bit integer.
                // Reading Handle forces the handle to be created if it does not exist yet; by the
                // time Visible is true it normally exists already.
                skinFramework.ApplyWindow(Handle.ToInt32());
                // The color is read only after ApplyWindow, so the background matches the face
                // color of the skin that is now active. Open MDI child areas then blend with the
                // skinned frame instead of using the default control color.
                this.BackColor = skinFramework.GetColor(XtremeSkinFramework.XTPColorManagerColor.xtpColorFaceColor);
            }
        }

    }

}
