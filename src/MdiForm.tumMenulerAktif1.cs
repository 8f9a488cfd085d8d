/*
 * Recomputes which commands on the form's command bars can be used, in three passes over the same
 * controls. The first pass sets every listed button, plus the ID_PENCERE_LISTE popup, to enabled.
 * The second pass reads boolean flags from Zalsatia.kullaniciyetki and switches off each command
 * whose flag is false. The last step switches off the two e-document commands when Ayar.ebelge is
 * false. The passes keep no local state: each line looks up its control again through
 * CommandBars.FindControl and writes only that control's Enabled property, so the result depends
 * on the pass order and on both shared values being current at the time of the call.
 */
using System.Windows.Forms;
using System.IO.Ports;
using Hugin.POS.CompactPrinter.FP300;
using WeldaFen;
using System.Web.Script.Serialization;

namespace WeldaFen
{
    public partial class MdiForm : Form
    {
        /// <summary>
        /// Resets the menu to reflect the current user and settings. Because every command is first
        /// set back to enabled, the method can run again after a change of user or settings without
        /// leaving stale disabled items. Any command added here must also get a line in the
        /// enable-all block, or it will stay in whatever state it was left.
        /// </summary>
        public void tumMenulerAktif1()
        {
            // Every call on FindControl is dereferenced straight away, so each ID listed here must
            // exist as a control of the given type in CommandBars when this runs. Otherwise the
            // assignment throws NullReferenceException and the commands after it are skipped.
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_URUN_TAN, false, false).Enabled =  true;
            // ID_URUN_DUZ pairs with permission index 2 below and ID_URUN_ISL with 3. The three
            // production commands after it take 4, 5 and 6. In this part of the list the enable
            // order and the index order match.
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_URUN_DUZ, false, false).Enabled =  true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_URUN_ISL, false, false).Enabled =  true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_URETIM_TAN, false, false).Enabled =  true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_URETIM_DUZ, false, false).Enabled =  true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_URETIM_ISL, false, false).Enabled =  true;
            // Only two warehouse commands are listed, so they take just indices 7 and 8, and the
            // current-account commands start at 9. A third warehouse command would need an index
            // that no other line reads, because every pairing below is fixed.
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_DEPO_TAN, false, false).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_DEPO_ISL, false, false).Enabled =  true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_CARI_TAN, false, false).Enabled =  true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_CARI_DUZ, false, false).Enabled =  true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_CARI_ISL, false, false).Enabled =  true;
            // ID_ALIS_ISL, ID_SATIS_ISL and ID_PERA_SATIS each stand alone rather than in a group
            // of three. Their flags are 12, 13 and 14.
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_ALIS_ISL, false, false).Enabled =  true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_SATIS_ISL, false, false).Enabled =  true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_PERA_SATIS, false, false).Enabled =  true;
            // ID_SIPARIS_HAZ, ID_TEKLIF_HAZ and ID_SIPTEK_ISL take flags 15, 16 and 17, which
            // closes the first unbroken run of permission indices.
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_SIPARIS_HAZ, false, false).Enabled =  true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_TEKLIF_HAZ, false, false).Enabled =  true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_SIPTEK_ISL, false, false).Enabled =  true;
            // Two separate conditions can switch off the e-document commands: their own flags and
            // the Ayar.ebelge setting at the end. The final step never sets them to true, so only
            // this line lets them come back on a later call, after the setting or the flags
            // change.
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_EBELGE_GID, false, false).Enabled =  true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_EBELGE_GEL, false, false).Enabled =  true;
            // From the cash commands on, the indices resume at 18 and run without gaps through
            // ID_PERSONEL_ISL at 35, one index per command in this same order, three commands per
            // group.
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_KASA_TAN, false, false).Enabled =  true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_KASA_DUZ, false, false).Enabled =  true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_KASA_ISL, false, false).Enabled =  true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_BANKA_TAN, false, false).Enabled =  true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_BANKA_DUZ, false, false).Enabled =  true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_BANKA_ISL, false, false).Enabled =  true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_KKARTI_TAN, false, false).Enabled =  true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_KKARTI_DUZ, false, false).Enabled =  true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_KKARTI_ISL, false, false).Enabled =  true;
            // ID_CEK_AL, ID_CEK_VER and ID_CEK_ISL take indices 27 to 29, and the three ID_SENET_
            // commands after them take 30 to 32.
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_CEK_AL, false, false).Enabled =  true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_CEK_VER, false, false).Enabled =  true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_CEK_ISL, false, false).Enabled =  true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_SENET_AL, false, false).Enabled =  true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_SENET_VER, false, false).Enabled =  true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_SENET_ISL, false, false).Enabled =  true;
            // These three commands end the run that starts at 18. Their flags are 33, 34 and 35.
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_PERSONEL_TAN, false, false).Enabled =  true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_PERSONEL_DUZ, false, false).Enabled =  true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_PERSONEL_ISL, false, false).Enabled =  true;
            // The permission checks below read the report flags in this same order: 47, 82, 48,
            // 83, 49, 50, 63, 64, 51, 52, 53, 62, 58 and 65. A report's position in this list says
            // nothing about which flag governs it.
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_HAR, false, false).Enabled =  true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_ALIMSATIM, false, false).Enabled =  true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_URUHAR, false, false).Enabled =  true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_URUSEVHAR, false, false).Enabled =  true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_KARZAR, false, false).Enabled =  true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_BAKIYE, false, false).Enabled =  true;
            // ID_RAPOR_BABS and ID_RAPOR_ALVER sit between ID_RAPOR_BAKIYE and ID_RAPOR_KDV here.
            // Their flags, 63 and 64, come well after the 49 to 53 used by their neighbours.
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_BABS, false, false).Enabled =  true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_ALVER, false, false).Enabled =  true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_KDV, false, false).Enabled =  true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_SONISL, false, false).Enabled =  true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_DEPO, false, false).Enabled =  true;
            // The last three reports take flags 62, 58 and 65, so for this tail of the list the
            // indices do not even increase.
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_DEPOSEV, false, false).Enabled =  true; 
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_STOKERKUYR, false, false).Enabled =  true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_STOKTANDEG, false, false).Enabled =  true; 
            // The 10xx and 11xx commands are enabled here, after the 16xx run, but the order of
            // enabling has no effect. Every line in this block sets the value true.
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_AYAR_DOV, false, false).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_AYAR_GEN, false, false).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_AYAR_BEL, false, false).Enabled = true;
            // The first four settings commands, ID_AYAR_DOV through ID_AYAR_MAK, take flags 36 to
            // 39 in order. From the next command on, the settings group leaves that sequence.
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_AYAR_MAK, false, false).Enabled = true;
            // ID_AYAR_BAR's neighbours ID_AYAR_LIS, ID_AYAR_KUL and ID_AYAR_SIR take 40, 41 and
            // 42. Flags 43 to 46 fall between these runs and are not read anywhere in this method.
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_AYAR_BAR, false, false).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_AYAR_LIS, false, false).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_AYAR_KUL, false, false).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_AYAR_SIR, false, false).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_ARAC_BARYAZ, false, false).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_ARAC_HATIR, false, false).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_ARAC_VERIAL, false, false).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_ARAC_LOGKAY, false, false).Enabled = true;
            // Flag 57 below can turn off ID_PENCERE_ANA. It is the last command in this block that
            // has a permission check at all.
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_PENCERE_ANA, false, false).Enabled = true;
            // 1502 is looked up as a popup, not a button, so the type argument must stay
            // xtpControlPopup for the lookup to find it. No permission line below disables 1502 or
            // 1503, so this method always leaves both enabled.
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlPopup, ID.ID_PENCERE_LISTE, false, false).Enabled = true;
            // This is the last line of the enable-all block. A newly added command needs its
            // enable line in this block, before the permission pass, so the pass can still turn it
            // off.
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_PENCERE_KAPAT, false, false).Enabled = true;

            // The permission pass only ever turns controls off. A command ends up enabled only if
            // the enable-all block turned it on and neither this pass nor the settings check
            // turned it off. Each index of kullaniciyetki belongs to one command ID. The indices
            // do not follow the order of the IDs, so the pairs must be kept exactly as written.
            // The highest index read is 86, so kullaniciyetki must have at least 87 entries or
            // this method throws IndexOutOfRangeException.
            if (!Zalsatia.kullaniciyetki[1]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_URUN_TAN, false,false).Enabled = false;
            // Each check negates one flag. A true entry leaves the control as the enable-all block
            // set it, and a false entry disables it. For example, with kullaniciyetki[1] false and
            // [2] true, ID_URUN_TAN ends disabled and ID_URUN_DUZ stays enabled.
            if (!Zalsatia.kullaniciyetki[2]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_URUN_DUZ, false, false).Enabled = false;
            // The pass starts at index 1. Entry 0 of kullaniciyetki has no effect in this method,
            // and neither do entries 43 to 46, 61, 66 to 80, 84 and 85.
            if (!Zalsatia.kullaniciyetki[3]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_URUN_ISL, false,false).Enabled = false;
            if (!Zalsatia.kullaniciyetki[4]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_URETIM_TAN, false,false).Enabled = false;
            if (!Zalsatia.kullaniciyetki[5]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_URETIM_DUZ, false, false).Enabled = false;
            if (!Zalsatia.kullaniciyetki[6]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_URETIM_ISL, false,false).Enabled = false;
            // Flags 7 and 8 govern the two warehouse commands. Every pairing here is by position,
            // so inserting an entry anywhere in kullaniciyetki would shift every later pairing in
            // this method.
            if (!Zalsatia.kullaniciyetki[7]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_DEPO_TAN, false,false).Enabled = false;
            if (!Zalsatia.kullaniciyetki[8]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_DEPO_ISL, false, false).Enabled = false;
            if (!Zalsatia.kullaniciyetki[9]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_CARI_TAN, false,false).Enabled = false;
            if (!Zalsatia.kullaniciyetki[10]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_CARI_DUZ, false, false).Enabled = false;
            if (!Zalsatia.kullaniciyetki[11]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_CARI_ISL, false, false).Enabled = false;
            if (!Zalsatia.kullaniciyetki[12]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_ALIS_ISL, false,false).Enabled = false;
            if (!Zalsatia.kullaniciyetki[13]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_SATIS_ISL, false, false).Enabled = false;
            if (!Zalsatia.kullaniciyetki[14]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_PERA_SATIS, false, false).Enabled = false;
            if (!Zalsatia.kullaniciyetki[15]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_SIPARIS_HAZ, false, false).Enabled = false;
            if (!Zalsatia.kullaniciyetki[16]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_TEKLIF_HAZ, false,false).Enabled = false;
            if (!Zalsatia.kullaniciyetki[17]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_SIPTEK_ISL, false,false).Enabled = false;
            // 621 and 622 use indices 59 and 60, outside the run of 1 to 17 used for the 2xx to
            // 6xx commands just above. These two are also the commands the e-document setting
            // controls below.
            if (!Zalsatia.kullaniciyetki[59]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_EBELGE_GID, false,false).Enabled = false;
            // If flag 60 is false, this control is already off when the Ayar.ebelge step at the
            // end writes false again, which leaves the same result.
            if (!Zalsatia.kullaniciyetki[60]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_EBELGE_GEL, false, false).Enabled = false;
            // After the e-document pair, the indices return to the run that stopped at 17 and
            // continue from 18.
            if (!Zalsatia.kullaniciyetki[18]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_KASA_TAN, false,false).Enabled = false;
            if (!Zalsatia.kullaniciyetki[19]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_KASA_DUZ, false, false).Enabled = false;
            if (!Zalsatia.kullaniciyetki[20]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_KASA_ISL, false, false).Enabled = false;
            // Flags 21 to 23 govern the ID_BANKA_ commands and 24 to 26 the ID_KKARTI_ commands,
            // the same three-per-group pattern as in the enable list.
            if (!Zalsatia.kullaniciyetki[21]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_BANKA_TAN, false,false).Enabled = false;
            if (!Zalsatia.kullaniciyetki[22]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_BANKA_DUZ, false, false).Enabled = false;
            if (!Zalsatia.kullaniciyetki[23]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_BANKA_ISL, false, false).Enabled = false;
            if (!Zalsatia.kullaniciyetki[24]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_KKARTI_TAN, false,false).Enabled = false;
            if (!Zalsatia.kullaniciyetki[25]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_KKARTI_DUZ, false,false).Enabled = false;
            if (!Zalsatia.kullaniciyetki[26]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_KKARTI_ISL, false, false).Enabled = false;
            if (!Zalsatia.kullaniciyetki[27]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_CEK_AL, false,false).Enabled = false;
            if (!Zalsatia.kullaniciyetki[28]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_CEK_VER, false, false).Enabled = false;
            if (!Zalsatia.kullaniciyetki[29]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_CEK_ISL, false,false).Enabled = false;
            if (!Zalsatia.kullaniciyetki[30]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_SENET_AL, false,false).Enabled = false;
            if (!Zalsatia.kullaniciyetki[31]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_SENET_VER, false,false).Enabled = false;
            if (!Zalsatia.kullaniciyetki[32]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_SENET_ISL, false, false).Enabled = false;
            // Flag 35 for ID_PERSONEL_ISL ends the unbroken run. The settings commands continue
            // from 36, but the run breaks at ID_AYAR_BAR.
            if (!Zalsatia.kullaniciyetki[33]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_PERSONEL_TAN, false,false).Enabled = false;
            if (!Zalsatia.kullaniciyetki[34]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_PERSONEL_DUZ, false, false).Enabled = false;
            if (!Zalsatia.kullaniciyetki[35]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_PERSONEL_ISL, false, false).Enabled = false;
            // The settings commands are checked here, before the tool and report commands,
            // although the enable-all block set them after the reports. Since every write in each
            // block is independent, the two blocks need not share an order.
            if (!Zalsatia.kullaniciyetki[36]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_AYAR_DOV, false,false).Enabled = false;
            if (!Zalsatia.kullaniciyetki[37]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_AYAR_GEN, false,false).Enabled = false;
            if (!Zalsatia.kullaniciyetki[38]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_AYAR_BEL, false, false).Enabled = false;
            if (!Zalsatia.kullaniciyetki[39]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_AYAR_MAK, false,false).Enabled = false;
            // 1104 is checked before 1103 and uses index 54, not 40. Order within this block does
            // not matter, since each line only disables its own control.
            if (!Zalsatia.kullaniciyetki[54]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_AYAR_BAR, false, false).Enabled = false;
            // ID_AYAR_LIS, ID_AYAR_KUL and ID_AYAR_SIR take 40, 41 and 42 in order. A false flag
            // 41, for example, disables only ID_AYAR_KUL and leaves the other two as they were.
            if (!Zalsatia.kullaniciyetki[40]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_AYAR_LIS, false, false).Enabled = false;
            if (!Zalsatia.kullaniciyetki[41]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_AYAR_KUL, false, false).Enabled = false;
            if (!Zalsatia.kullaniciyetki[42]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_AYAR_SIR, false, false).Enabled = false;
            // Flags 55 and 56 follow directly from the 54 of ID_AYAR_BAR, so three adjacent flags
            // span the settings and tool groups.
            if (!Zalsatia.kullaniciyetki[55]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_ARAC_BARYAZ, false, false).Enabled = false;
            if (!Zalsatia.kullaniciyetki[56]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_ARAC_HATIR, false,false).Enabled = false;
            // 1803 and 1804 take indices 81 and 86, not the 55 and 56 run used by 1801 and 1802.
            if (!Zalsatia.kullaniciyetki[81]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_ARAC_VERIAL, false, false).Enabled = false;
            if (!Zalsatia.kullaniciyetki[86]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_ARAC_LOGKAY, false, false).Enabled = false;
            // The 16xx commands use mixed indices, for example 1602 takes 82 and 1604 takes 83,
            // between 47 and 48. Check each pair on its own rather than assuming a sequence.
            if (!Zalsatia.kullaniciyetki[47]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_HAR, false,false).Enabled = false;
            // Flag 82 sits between 81 and 83, which govern ID_ARAC_VERIAL and ID_RAPOR_URUSEVHAR.
            // Neighbouring flags here therefore belong to different menu groups.
            if (!Zalsatia.kullaniciyetki[82]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_ALIMSATIM, false,false).Enabled = false;
            if (!Zalsatia.kullaniciyetki[48]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_URUHAR, false,false).Enabled = false;
            if (!Zalsatia.kullaniciyetki[83]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_URUSEVHAR, false,false).Enabled = false;
            if (!Zalsatia.kullaniciyetki[49]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_KARZAR, false,false).Enabled = false;
            if (!Zalsatia.kullaniciyetki[50]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_BAKIYE, false,false).Enabled = false;
            // Flags 63 and 64 follow 62, which governs ID_RAPOR_DEPOSEV several checks further
            // down.
            if (!Zalsatia.kullaniciyetki[63]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_BABS, false,false).Enabled = false;
            if (!Zalsatia.kullaniciyetki[64]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_ALVER, false,false).Enabled = false;
            if (!Zalsatia.kullaniciyetki[51]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_KDV, false,false).Enabled = false;
            if (!Zalsatia.kullaniciyetki[52]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_SONISL, false,false).Enabled = false;
            if (!Zalsatia.kullaniciyetki[53]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_DEPO, false,false).Enabled = false;
            if (!Zalsatia.kullaniciyetki[62]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_DEPOSEV, false,false).Enabled = false;
            // Flag 58 lies between 57, read for ID_PENCERE_ANA two checks below, and 59, read for
            // ID_EBELGE_GID near the top of this pass.
            if (!Zalsatia.kullaniciyetki[58]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_STOKERKUYR, false,false).Enabled = false;
            if (!Zalsatia.kullaniciyetki[65]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_STOKTANDEG, false,false).Enabled = false;
            // This is the last permission check. With flag 57 false, ID_PENCERE_ANA ends disabled
            // while ID_PENCERE_LISTE and ID_PENCERE_KAPAT stay enabled, because nothing after this
            // touches the window commands.
            if (!Zalsatia.kullaniciyetki[57]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_PENCERE_ANA, false,false).Enabled = false;

            // This check runs after the permission checks, so when e-documents are off in
            // settings, 621 and 622 stay disabled even for a user who holds permissions 59 and 60.
            // Moving it above the permission block would still give the same result, because
            // neither block ever re-enables anything. Moving it above the enable-all block would
            // not: that block would turn both commands back on.
            if (Ayar.ebelge == false)
            {
                // Example: with Ayar.ebelge false and flags 59 and 60 both true, the permission
                // pass leaves ID_EBELGE_GID enabled and this line turns it off. With Ayar.ebelge
                // true the block is skipped, and both commands keep whatever state the permission
                // pass left them in.
                CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_EBELGE_GID, false, false).Enabled = false;
                // The setting switches off both e-document commands together and cannot disable
                // one while leaving the other, unlike the permission flags, which govern them
                // separately.
                CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_EBELGE_GEL, false, false).Enabled = false;
            }

        }
       
    }
}
