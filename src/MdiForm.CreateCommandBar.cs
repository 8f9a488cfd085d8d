/*
 * Builds the main window's chrome: a skin over the whole form plus either a ribbon or a classic
 * drop-down menu bar, both hosting the MDI child windows as tabs. The constructor creates the skin
 * control and applies the general skin at once. Later, commandbarOlusturma (ribbon) or
 * commandbarOlusturma2 (menus) runs one setup sequence. Each applies the command-bar theme, builds
 * the bars, loads icons, attaches the MDI client, then shows and positions the document tabs. All
 * look choices come from short string codes in Ayar, and captions come from the Zalsatia.dil
 * language table.
 */
using System;
using System.Windows.Forms;

using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;

using XtremeCommandBars;
using XtremeSkinFramework;

namespace WeldaFen
{
    public partial class MdiForm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.DialogResult Kapatsorgudr = DialogResult.No;
        private int lokalYedeklemeDakika = 0;
        private byte kurGuncellemeBitti = 0;
        private byte internetGuncellemeDosyaIndirildi = 0;
        private int efaturaYardimciIslemYap = 0;
        private int efaturaYardimciSayac = 0;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds designer controls first, then creates the skin control in code and applies the
        /// general skin. genelTema must run last because it calls LoadSkin on skinFramework, which
        /// only works once that control has been initialised and added to the form.
        /// </summary>
        public MdiForm()
        {
            InitializeComponent();
            skinFramework = new AxXtremeSkinFramework.AxSkinFramework();
            // BeginInit/EndInit bracket the ActiveX initialisation, and the control is added to
            // Controls in between. Calling EndInit before it is sited on the form would leave the
            // hosted control without a parent window.
            skinFramework.BeginInit();
            this.Controls.Add(skinFramework);
            skinFramework.EndInit();
            genelTema();
        }

        /// <summary>
        /// Fills the active menu bar with eleven top-level popups, in the order they are added.
        /// Each button carries an ID constant, and command handling uses that ID to tell the items
        /// apart. Captions are fetched from the "Menu" section of the language table, so the same
        /// ID shows translated text. The method must run on a CommandBars instance whose
        /// ActiveMenuBar already exists.
        /// </summary>
        private void CreateCommandBar()
        {
            // Creates the global settings only when nothing has set them yet. Normally
            // commandbarTema has already replaced them, so this mainly covers a direct call that
            // skips the theme step.
            if (CommandBarsGlobalSettings == null) CommandBarsGlobalSettings = new CommandBarsGlobalSettingsClass();
            CommandBarControl oControl;

            //MENULER 
            CommandBarPopup commandBarPopup = (CommandBarPopup)CommandBars.ActiveMenuBar.Controls.Add(XTPControlType.xtpControlPopup, 0, Zalsatia.dil.Get("Menu", "tab_urunlerdepo"), -1);
            // Every button added through commandBarControls goes into the popup that was most
            // recently assigned here. The variable is reassigned at the start of each popup block,
            // so moving a line moves its item to another menu.
            CommandBarControls commandBarControls = commandBarPopup.CommandBar.Controls;
            // The leading "&" makes the first character of the translated caption the item's
            // keyboard access key inside the open menu.
            oControl = commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_URUN_TAN, "&" + Zalsatia.dil.Get("Menu", "uruntanımla"), -1);
            commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_URUN_DUZ, "&" + Zalsatia.dil.Get("Menu", "urunduzenle"), -1);
            commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_URUN_ISL, "&" + Zalsatia.dil.Get("Menu", "urunislemleri"), -1);
            // BeginGroup draws a separator above this item, splitting product, production and
            // warehouse entries into three visual groups within the same popup. oControl is kept
            // only so this flag can be set on the just-added control.
            oControl = commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_URETIM_TAN, "&" + Zalsatia.dil.Get("Menu", "uretimtanımla"), -1); oControl.BeginGroup = true;
            commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_URETIM_DUZ, "&" + Zalsatia.dil.Get("Menu", "uretimduzenle"), -1);
            commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_URETIM_ISL, "&" + Zalsatia.dil.Get("Menu", "uretimislemleri"), -1);
            oControl = commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_DEPO_TAN, "&" + Zalsatia.dil.Get("Menu", "depotanımla"), -1); oControl.BeginGroup = true;
            commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_DEPO_ISL, "&" + Zalsatia.dil.Get("Menu", "depoislemleri"), -1);

            CommandBarPopup commandBarPopup2 = (CommandBarPopup)CommandBars.ActiveMenuBar.Controls.Add(XTPControlType.xtpControlPopup, 0, Zalsatia.dil.Get("Menu", "tab_carihesaplar"), -1);
            commandBarControls = commandBarPopup2.CommandBar.Controls;
            commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_CARI_TAN, "&" + Zalsatia.dil.Get("Menu", "caritanımla"), -1);
            commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_CARI_DUZ, "&" + Zalsatia.dil.Get("Menu", "cariduzenle"), -1);
            commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_CARI_ISL, "&" + Zalsatia.dil.Get("Menu", "carilistesi"), -1);

            CommandBarPopup commandBarPopup3 = (CommandBarPopup)CommandBars.ActiveMenuBar.Controls.Add(XTPControlType.xtpControlPopup, 0, Zalsatia.dil.Get("Menu", "tab_alimsatimislemleri"), -1);
            commandBarControls = commandBarPopup3.CommandBar.Controls;
            commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_ALIS_ISL, "&" + Zalsatia.dil.Get("Menu", "alisyap"), -1);
            commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_SATIS_ISL, "&" + Zalsatia.dil.Get("Menu", "satisyap"), -1);
            commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_PERA_SATIS, "&" + Zalsatia.dil.Get("Menu", "perakendesatisyap"), -1);
            oControl = commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_SIPARIS_HAZ, "&" + Zalsatia.dil.Get("Menu", "siparishazirla"), -1); oControl.BeginGroup = true;
            commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_TEKLIF_HAZ, "&" + Zalsatia.dil.Get("Menu", "teklifhazirla"), -1);
            commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_SIPTEK_ISL, "&" + Zalsatia.dil.Get("Menu", "siparisteklifislemleri"), -1);
            oControl = commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_EBELGE_GEL, "&" + Zalsatia.dil.Get("Menu", "ebelgegelen"), -1); oControl.BeginGroup = true;
            commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_EBELGE_GID, "&" + Zalsatia.dil.Get("Menu", "ebelgegiden"), -1);

            CommandBarPopup commandBarPopup4 = (CommandBarPopup)CommandBars.ActiveMenuBar.Controls.Add(XTPControlType.xtpControlPopup, 0, Zalsatia.dil.Get("Menu", "tab_kasabanka"), -1);
            commandBarControls = commandBarPopup4.CommandBar.Controls;
            commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_KASA_TAN, "&" + Zalsatia.dil.Get("Menu", "kasatanımla"), -1);
            commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_KASA_DUZ, "&" + Zalsatia.dil.Get("Menu", "kasaduzenle"), -1);
            commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_KASA_ISL, "&" + Zalsatia.dil.Get("Menu", "kasaislemleri"), -1);
            oControl = commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_BANKA_TAN, "&" + Zalsatia.dil.Get("Menu", "bankatanımla"), -1); oControl.BeginGroup = true;
            commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_BANKA_DUZ, "&" + Zalsatia.dil.Get("Menu", "bankaduzenle"), -1);
            commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_BANKA_ISL, "&" + Zalsatia.dil.Get("Menu", "bankaislemleri"), -1);
            oControl = commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_KKARTI_TAN, "&" + Zalsatia.dil.Get("Menu", "kkartitanımla"), -1); oControl.BeginGroup = true;
            commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_KKARTI_DUZ, "&" + Zalsatia.dil.Get("Menu", "kkartiduzenle"), -1);
            commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_KKARTI_ISL, "&" + Zalsatia.dil.Get("Menu", "kkartiislemleri"), -1);

            CommandBarPopup commandBarPopup5 = (CommandBarPopup)CommandBars.ActiveMenuBar.Controls.Add(XTPControlType.xtpControlPopup, 0, Zalsatia.dil.Get("Menu", "tab_ceksenet"), -1);
            commandBarControls = commandBarPopup5.CommandBar.Controls;
            commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_CEK_AL, "&" + Zalsatia.dil.Get("Menu", "cekal"), -1);
            commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_CEK_VER, "&" + Zalsatia.dil.Get("Menu", "cekver"), -1);
            commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_CEK_ISL, "&" + Zalsatia.dil.Get("Menu", "cekislemleri"), -1);
            oControl = commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_SENET_AL, "&" + Zalsatia.dil.Get("Menu", "senetal"), -1); oControl.BeginGroup = true;
            commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_SENET_VER, "&" + Zalsatia.dil.Get("Menu", "senetver"), -1);
            commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_SENET_ISL, "&" + Zalsatia.dil.Get("Menu", "senetislemleri"), -1);

            CommandBarPopup commandBarPopup6 = (CommandBarPopup)CommandBars.ActiveMenuBar.Controls.Add(XTPControlType.xtpControlPopup, 0, Zalsatia.dil.Get("Menu", "tab_personel"), -1);
            commandBarControls = commandBarPopup6.CommandBar.Controls;
            commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_PERSONEL_TAN, "&" + Zalsatia.dil.Get("Menu", "personeltan"), -1);
            commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_PERSONEL_DUZ, "&" + Zalsatia.dil.Get("Menu", "personelduz"), -1);
            commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_PERSONEL_ISL, "&" + Zalsatia.dil.Get("Menu", "personelisl"), -1);

            // The reports popup gets fourteen items with no BeginGroup, so they form one unbroken
            // list.
            CommandBarPopup commandBarPopup7 = (CommandBarPopup)CommandBars.ActiveMenuBar.Controls.Add(XTPControlType.xtpControlPopup, 0, Zalsatia.dil.Get("Menu", "tab_raporlar"), -1);
            commandBarControls = commandBarPopup7.CommandBar.Controls;
            commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_RAPOR_HAR, "&" + Zalsatia.dil.Get("Menu", "raporhar"), -1);
            commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_RAPOR_ALIMSATIM, "&" + Zalsatia.dil.Get("Menu", "raporalimsatim"), -1);
            commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_RAPOR_URUHAR, "&" + Zalsatia.dil.Get("Menu", "raporurunhar"), -1);
            commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_RAPOR_URUSEVHAR, "&" + Zalsatia.dil.Get("Menu", "raporurunsevhar"), -1);
            commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_RAPOR_KARZAR, "&" + Zalsatia.dil.Get("Menu", "raporkarzar"), -1);
            commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_RAPOR_BAKIYE, "&" + Zalsatia.dil.Get("Menu", "raporbakiye"), -1);
            commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_RAPOR_BABS, "&" + Zalsatia.dil.Get("Menu", "raporbabs"), -1);
            commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_RAPOR_ALVER, "&" + Zalsatia.dil.Get("Menu", "raporalver"), -1);
            commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_RAPOR_KDV, "&" + Zalsatia.dil.Get("Menu", "raporkdv"), -1);
            commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_RAPOR_SONISL, "&" + Zalsatia.dil.Get("Menu", "raporsonisl"), -1);

            commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_RAPOR_DEPO, "&" + Zalsatia.dil.Get("Menu", "rapordepo"), -1);
            commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_RAPOR_DEPOSEV, "&" + Zalsatia.dil.Get("Menu", "rapordeposev"), -1);
            commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_RAPOR_STOKERKUYR, "&" + Zalsatia.dil.Get("Menu", "stokerkenuyari"), -1);
            commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_RAPOR_STOKTANDEG, "&" + Zalsatia.dil.Get("Menu", "raporstoktandeg"), -1);

            CommandBarPopup commandBarPopup8 = (CommandBarPopup)CommandBars.ActiveMenuBar.Controls.Add(XTPControlType.xtpControlPopup, 0, Zalsatia.dil.Get("Menu", "tab_ayarlar"), -1);
            commandBarControls = commandBarPopup8.CommandBar.Controls;
            commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_AYAR_KUL, "&" + Zalsatia.dil.Get("Menu", "kullaniciayarlar"), -1);
            commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_AYAR_SIR, "&" + Zalsatia.dil.Get("Menu", "sirketayarlar"), -1);
            commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_AYAR_DOV, "&" + Zalsatia.dil.Get("Menu", "dovizayarlar"), -1);
            commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_AYAR_GEN, "&" + Zalsatia.dil.Get("Menu", "genelayarlar"), -1);
            // The separator here divides the user/company/currency/general settings from the four
            // print-layout settings below it.
            oControl = commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_AYAR_BEL, "&" + Zalsatia.dil.Get("Menu", "belgeyazayar"), -1); oControl.BeginGroup = true;
            commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_AYAR_MAK, "&" + Zalsatia.dil.Get("Menu", "makbuzyazayar"), -1);
            commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_AYAR_BAR, "&" + Zalsatia.dil.Get("Menu", "barkodyazayar"), -1);
            commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_AYAR_LIS, "&" + Zalsatia.dil.Get("Menu", "listeyazayar"), -1);

            CommandBarPopup commandBarPopup9 = (CommandBarPopup)CommandBars.ActiveMenuBar.Controls.Add(XTPControlType.xtpControlPopup, 0, Zalsatia.dil.Get("Menu", "tab_araclar"), -1);
            commandBarControls = commandBarPopup9.CommandBar.Controls;
            commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_ARAC_BARYAZ, "&" + Zalsatia.dil.Get("Menu", "barkodyazdir"), -1);
            commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_ARAC_HATIR, "&" + Zalsatia.dil.Get("Menu", "hatirlatici"), -1);
            commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_ARAC_VERIAL, "&" + Zalsatia.dil.Get("Menu", "verial"), -1);
            commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_ARAC_LOGKAY, "&" + Zalsatia.dil.Get("Menu", "logkayit"), -1);

            CommandBarPopup commandBarPopup10 = (CommandBarPopup)CommandBars.ActiveMenuBar.Controls.Add(XTPControlType.xtpControlPopup, 0, Zalsatia.dil.Get("Menu", "tab_pencere"), -1);
            commandBarControls = commandBarPopup10.CommandBar.Controls;
            commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_PENCERE_ANA, "&" + Zalsatia.dil.Get("Menu", "anaekran"), -1);
            commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_PENCERE_KAPAT, "&" + Zalsatia.dil.Get("Menu", "pencerekapat"), -1);
            // The open-windows entry is added with a numeric ID directly, not a constant from ID.
            commandBarControls.Add(XTPControlType.xtpControlButton, 35000, "&" + Zalsatia.dil.Get("Menu", "açıkpencereler"), -1);

            CommandBarPopup commandBarPopup12 = (CommandBarPopup)CommandBars.ActiveMenuBar.Controls.Add(XTPControlType.xtpControlPopup, 0, Zalsatia.dil.Get("Menu", "tab_yardim"), -1);
            commandBarControls = commandBarPopup12.CommandBar.Controls;
            commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_YARDIM_VID, "&" + Zalsatia.dil.Get("Menu", "yardimvideo"), -1);
            commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_YARDIM_LIS, "&" + Zalsatia.dil.Get("Menu", "yardimlisans"), -1);
            commandBarControls.Add(XTPControlType.xtpControlButton, ID.ID_YARDIM_HAK, "&" + Zalsatia.dil.Get("Menu", "yardimhakkinda"), -1);

            // The close-window item is disabled only after tumMenulerAktif has run. If Enabled
            // were set before that call, whatever the call sets could override it.
            tumMenulerAktif();
            // FindControl searches for a button by type and ID, and the final true makes the
            // search descend into popups. That is needed because this item sits inside the window
            // popup, not on the top-level bar. The item must already exist here, or the returned
            // null would throw when Enabled is set.
            CommandBars.FindControl(XTPControlType.xtpControlButton, ID.ID_PENCERE_KAPAT, false, true).Enabled = false;
        }

        /// <summary>
        /// Replaces the global command-bar settings with a fresh instance, discarding any
        /// previously loaded resource images, then loads the images named by Ayar.gor_menutema.
        /// Example: "mavi2" loads Office2010Blue.ini from StylesPath() + "Office2010.dll". The
        /// checks are independent ifs on distinct literals, so at most one matches. An unrecognised
        /// code loads no file and leaves the library defaults.
        /// </summary>
        public void commandbarTema()
        {
            CommandBarsGlobalSettings = new CommandBarsGlobalSettingsClass();

            // The DLL name is appended directly to StylesPath(), so that path must already end
            // with a directory separator for the file to be found.
            if (Ayar.gor_menutema == "gri1") CommandBarsGlobalSettings.ResourceImages.LoadFromFile(Zalsatia.StylesPath() + "Office2007.dll", "Office2007Silver.ini");
            if (Ayar.gor_menutema == "gri2") CommandBarsGlobalSettings.ResourceImages.LoadFromFile(Zalsatia.StylesPath() + "Office2010.dll", "Office2010Silver.ini");
            if (Ayar.gor_menutema == "gri3") CommandBarsGlobalSettings.ResourceImages.LoadFromFile(Zalsatia.StylesPath() + "Office2007.dll", "Office2007Aqua.ini");

            if (Ayar.gor_menutema == "mavi1") CommandBarsGlobalSettings.ResourceImages.LoadFromFile(Zalsatia.StylesPath() + "Office2007.dll", "Office2007Blue.ini");
            if (Ayar.gor_menutema == "mavi2") CommandBarsGlobalSettings.ResourceImages.LoadFromFile(Zalsatia.StylesPath() + "Office2010.dll", "Office2010Blue.ini");
            if (Ayar.gor_menutema == "mavi3") CommandBarsGlobalSettings.ResourceImages.LoadFromFile(Zalsatia.StylesPath() + "Windows7.dll", "Windows7Blue.ini");

            if (Ayar.gor_menutema == "siyah1") CommandBarsGlobalSettings.ResourceImages.LoadFromFile(Zalsatia.StylesPath() + "Office2007.dll", "Office2007Black.ini");
            if (Ayar.gor_menutema == "siyah2") CommandBarsGlobalSettings.ResourceImages.LoadFromFile(Zalsatia.StylesPath() + "Office2010.dll", "Office2010Black.ini");

            // The visual theme is changed only when gor_menutip is "s". Then gor_bartema "1"
            // selects the Office 2007 theme and "2" the ribbon theme; any other value keeps the
            // current theme.
            if (Ayar.gor_menutip == "s")
            {
                if (Ayar.gor_bartema == "1") CommandBars.VisualTheme = XTPVisualTheme.xtpThemeOffice2007;
                if (Ayar.gor_bartema == "2") CommandBars.VisualTheme = XTPVisualTheme.xtpThemeRibbon;
            }
            // Recomputes paint metrics and relays out the bars so the newly loaded images and
            // theme take effect on bars that already exist. Without this, a theme change after
            // creation would stay invisible until the next layout pass.
            CommandBars.PaintManager.RefreshMetrics();
            CommandBars.RecalcLayout();
        }
        
        /// <summary>
        /// Places the MDI document tabs from Ayar.gor_tabyeri: "t" top, "b" bottom, "l" left, "r"
        /// right. Top and bottom use auto-sized tabs, while the side positions use rotated tabs so
        /// captions run along the edge. Any other code leaves the current position and layout.
        /// TabWorkspace must already be shown, which both setup methods do just before calling
        /// this.
        /// </summary>
        public void commandbartabworkspaceYer()
        {
            if (Ayar.gor_tabyeri == "t")
            {
                CommandBars.TabWorkspace.PaintManager.Position = XTPTabPosition.xtpTabPositionTop;
                CommandBars.TabWorkspace.PaintManager.Layout = XTPTabLayoutStyle.xtpTabLayoutAutoSize;
            }
            if (Ayar.gor_tabyeri == "b")
            {
                CommandBars.TabWorkspace.PaintManager.Position = XTPTabPosition.xtpTabPositionBottom;
                CommandBars.TabWorkspace.PaintManager.Layout = XTPTabLayoutStyle.xtpTabLayoutAutoSize;
            }
            if (Ayar.gor_tabyeri == "l")
            {
                CommandBars.TabWorkspace.PaintManager.Position = XTPTabPosition.xtpTabPositionLeft;
                CommandBars.TabWorkspace.PaintManager.Layout = XTPTabLayoutStyle.xtpTabLayoutRotated;
            }
            if (Ayar.gor_tabyeri == "r")
            {
                CommandBars.TabWorkspace.PaintManager.Position = XTPTabPosition.xtpTabPositionRight;
                CommandBars.TabWorkspace.PaintManager.Layout = XTPTabLayoutStyle.xtpTabLayoutRotated;
            }
        }

        /// <summary>
        /// Applies the window-wide skin chosen by Ayar.gor_geneltema, reading skin files from the
        /// same styles folder as the command-bar themes. skinFolder is stored in a field rather
        /// than a local.
        /// </summary>
        public void genelTema()
        {
            skinFolder = Zalsatia.StylesPath();
 
            // Only metrics are applied by the skin framework, per the xtpSkinApplyMetrics option.
            skinFramework.ApplyOptions = SkinFrameworkApplyOptions.xtpSkinApplyMetrics;
            // This load always runs before the code-specific ones. For any code other than "gri2"
            // or "mavi", it is the only skin load that happens.
            skinFramework.LoadSkin("", "");

            // "gri2" loads the Vista style file without naming an INI, while "mavi" loads the
            // Office 2007 style with its NormalBlue.ini section. The two checks are exclusive, so
            // at most one extra load follows the one above.
            if (Ayar.gor_geneltema == "gri2") skinFramework.LoadSkin(skinFolder + "Vista.cjstyles", "");
            if (Ayar.gor_geneltema == "mavi") skinFramework.LoadSkin(skinFolder + "Office2007.cjstyles", "NormalBlue.ini");
        }

        /// <summary>
        /// Ribbon variant of the setup. The theme is applied first so the new global settings are
        /// in place before CreateRibbonBar builds anything. Icons are loaded only after the bars
        /// exist, and the frame theme is enabled on the finished ribbon. The MDI client is then
        /// attached and the document tabs are shown and placed. The quick-access toolbar is hidden
        /// last.
        /// </summary>
        private void commandbarOlusturma()
        {
            commandbarTema();
            CreateRibbonBar();
            LoadIcons();
            RibbonBar().EnableFrameTheme();
            // A form that is an MDI container holds an MdiClient child that hosts the child
            // windows. Passing its handle to SetMDIClient lets the command bars manage those
            // windows as tabs. If no MdiClient is found, nothing is attached.
            foreach (Control o in this.Controls)
            {
                if (o is MdiClient)
                {
                    // The handle is converted with ToInt32 because SetMDIClient takes an int.
                    CommandBars.SetMDIClient(o.Handle.ToInt32());
                }
            }
            // ShowTabWorkspace(true) returns the tab workspace it turns on, so ShowIcons is set on
            // that same object to hide document icons on the tabs. commandbartabworkspaceYer must
            // come after this call, because it configures TabWorkspace.
            CommandBars.ShowTabWorkspace(true).PaintManager.ShowIcons = false;
            commandbartabworkspaceYer();
            // Assigning Flags this way gives each tab its own close button. It replaces any flags
            // set earlier rather than adding to them.
            CommandBars.TabWorkspace.Flags = XTPWorkspaceButtons.xtpWorkspaceShowCloseTab;
            RibbonBar().ShowQuickAccess = false;
        }

        /// <summary>
        /// Classic-menu variant of the same sequence, building popups with CreateCommandBar instead
        /// of a ribbon. It skips the frame theme and quick-access steps, which only apply to the
        /// ribbon. After the tabs are set up, user customisation of the bars is turned off and the
        /// menu bar is stretched across the full window width.
        /// </summary>
        private void commandbarOlusturma2()
        {
            commandbarTema();
            CreateCommandBar();
            LoadIcons();

            foreach (Control o in this.Controls)
            {
                if (o is MdiClient)
                {
                    CommandBars.SetMDIClient(o.Handle.ToInt32());
                }
            }
            CommandBars.ShowTabWorkspace(true).PaintManager.ShowIcons = false;
            commandbartabworkspaceYer();
            // With customisation disabled, the user cannot rearrange or edit the menus built in
            // CreateCommandBar.
            CommandBars.EnableCustomization(false);
            // The stretched flag makes the menu bar span the whole width of its dock area instead
            // of sizing to its items.
            CommandBars.ActiveMenuBar.EnableDocking(XTPToolBarFlags.xtpFlagStretched);
            CommandBars.TabWorkspace.Flags = XTPWorkspaceButtons.xtpWorkspaceShowCloseTab;
        }
    }
}
