/*
 * Controls which command-bar buttons on the MDI main form can be clicked. tumMenulerAktif2 makes
 * two passes over the same buttons. The first pass sets every listed button's Enabled to true. The
 * second sets a button to false wherever its entry in the boolean array Zalsatia.kullaniciyetki is
 * false, and a last step turns off the two ID_EBELGE_ buttons when Ayar.ebelge is false.
 * tumMenulerAktifDegil instead hands off to tumMenulerAktifDegil1 or tumMenulerAktifDegil2
 * according to the string Ayar.gor_menutip. Both methods only read these static values, so they
 * must be filled in before either is called; calling tumMenulerAktif2 again after they change
 * rebuilds every listed button's state from the top.
 */
using System.Windows.Forms;

namespace WeldaFen
{
    public partial class MdiForm : Form
    {
        /// <summary>
        /// Sets each menu button's Enabled state from the signed-in user's permission flags in
        /// Zalsatia.kullaniciyetki and from the Ayar.ebelge setting. FindControl is called with the
        /// button control type and a numeric control ID, and each line sets Enabled on the returned
        /// control directly. A new button therefore needs a line in both blocks: one here to enable
        /// it, and one below to disable it when its flag is false.
        /// </summary>
        public void tumMenulerAktif2()
        {
            // Every button is first switched back on so that any earlier disable is undone. The
            // permission checks below then only switch buttons off. If this reset is removed, a
            // button disabled for one user would stay disabled after a user who holds that
            // permission signs in.
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_URUN_TAN, false, true).Enabled = true;
            // Every line repeats the same call and changes only the ID, so a copied line whose ID
            // is not updated acts on one button twice and leaves the intended one alone. The
            // result of FindControl is used at once, so if a lookup yields null, setting Enabled
            // throws and the lines after it do not run.
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_URUN_DUZ, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_URUN_ISL, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_URETIM_TAN, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_URETIM_DUZ, false, true).Enabled = true;
            // The ID_URETIM_ triple follows the ID_URUN_ one and is later gated by flags 4, 5 and
            // 6. Those flags continue directly from the 1, 2 and 3 used by ID_URUN_TAN,
            // ID_URUN_DUZ and ID_URUN_ISL.
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_URETIM_ISL, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_DEPO_TAN, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_DEPO_ISL, false, true).Enabled = true;
            // The ID_CARI_ triple is later gated by the consecutive flags 9, 10 and 11. A button
            // added to such a group needs a fresh flag index rather than 12, because ID_ALIS_ISL
            // already reads 12.
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_CARI_TAN, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_CARI_DUZ, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_CARI_ISL, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_ALIS_ISL, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_SATIS_ISL, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_PERA_SATIS, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_SIPARIS_HAZ, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_TEKLIF_HAZ, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_SIPTEK_ISL, false, true).Enabled = true;
            // ID_EBELGE_GID and ID_EBELGE_GEL are switched on here like the rest, but two later
            // steps can switch them off: their own flag check and the Ayar.ebelge block. They end
            // enabled only when both allow it.
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_EBELGE_GID, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_EBELGE_GEL, false, true).Enabled = true;
            // The ID_KASA_, ID_BANKA_, ID_KKARTI_, ID_CEK_, ID_SENET_ and ID_PERSONEL_ groups are
            // reset here as six blocks of three. The permission block checks them later in the
            // same order with flags 18 to 35, three consecutive flags per group.
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_KASA_TAN, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_KASA_DUZ, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_KASA_ISL, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_BANKA_TAN, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_BANKA_DUZ, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_BANKA_ISL, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_KKARTI_TAN, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_KKARTI_DUZ, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_KKARTI_ISL, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_CEK_AL, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_CEK_VER, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_CEK_ISL, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_SENET_AL, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_SENET_VER, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_SENET_ISL, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_PERSONEL_TAN, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_PERSONEL_DUZ, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_PERSONEL_ISL, false, true).Enabled = true;
            // The ID_RAPOR_ buttons are reset here before the ID_AYAR_ and ID_ARAC_ ones. In the
            // permission block they come after the ID_ARAC_ checks, so the two blocks cannot be
            // matched line by line by position, only by ID.
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_HAR, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_ALIMSATIM, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_URUHAR, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_URUSEVHAR, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_KARZAR, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_BAKIYE, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_BABS, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_ALVER, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_KDV, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_SONISL, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_DEPO, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_DEPOSEV, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_STOKERKUYR, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_STOKTANDEG, false, true).Enabled = true;
            // The ID_AYAR_ buttons follow the report buttons in this reset block. In the
            // permission block they are checked straight after the ID_PERSONEL_ group, which is
            // why their flags 36 to 39 follow on from 35.
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_AYAR_DOV, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_AYAR_GEN, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_AYAR_BEL, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_AYAR_MAK, false, true).Enabled = true;
            // 1104 is listed before 1103 here and in the permission block, and the 1600 group
            // lists 1611 and 1612 ahead of 1609 and 1610. Order within this enabling block has no
            // effect, since every line only sets Enabled to true.
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_AYAR_BAR, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_AYAR_LIS, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_AYAR_KUL, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_AYAR_SIR, false, true).Enabled = true;
            // The four ID_ARAC_ buttons are reset together here, but their flags are far apart:
            // 55, 56, 81 and 86. The largest of these sets the minimum array length that the
            // permission block depends on.
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_ARAC_BARYAZ, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_ARAC_HATIR, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_ARAC_VERIAL, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_ARAC_LOGKAY, false, true).Enabled = true;
            // 1503 is enabled here but has no matching permission check below, so it stays enabled
            // for every user. 1501 is gated by flag 57.
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_PENCERE_ANA, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_PENCERE_KAPAT, false, true).Enabled = true;

            // Each permission check reads its own flag index, and that index does not follow the
            // control ID order. Most buttons use indices 1 to 42 in sequence, but 621 and 622 use
            // 59 and 60, 1104 uses 54, 1803 uses 81, 1804 uses 86, and the 1600 group is
            // interleaved with indices 47 to 53, 58, 62 to 65, 82 and 83. When adding or moving a
            // button, copy the index from this block rather than deriving it from the button's
            // position.
            if (!Zalsatia.kullaniciyetki[1]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_URUN_TAN, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[2]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_URUN_DUZ, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[3]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_URUN_ISL, false, true).Enabled = false;
            // Flags 1 to 17 map in order onto the buttons from ID_URUN_TAN to ID_SIPTEK_ISL, one
            // flag per button. These seventeen lines are the only stretch where the index simply
            // counts up with the line.
            if (!Zalsatia.kullaniciyetki[4]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_URETIM_TAN, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[5]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_URETIM_DUZ, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[6]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_URETIM_ISL, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[7]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_DEPO_TAN, false, true).Enabled = false;
            // A user holding both flags 7 and 8 keeps both ID_DEPO_ buttons. A user holding only
            // flag 8 loses ID_DEPO_TAN on this line and keeps ID_DEPO_ISL on the next.
            if (!Zalsatia.kullaniciyetki[8]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_DEPO_ISL, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[9]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_CARI_TAN, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[10]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_CARI_DUZ, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[11]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_CARI_ISL, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[12]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_ALIS_ISL, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[13]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_SATIS_ISL, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[14]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_PERA_SATIS, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[15]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_SIPARIS_HAZ, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[16]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_TEKLIF_HAZ, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[17]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_SIPTEK_ISL, false, true).Enabled = false;
            // The highest flag index read in this method is 86, so Zalsatia.kullaniciyetki must
            // hold at least 87 entries. A shorter array throws IndexOutOfRangeException partway
            // through, leaving the remaining buttons enabled.
            if (!Zalsatia.kullaniciyetki[59]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_EBELGE_GID, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[60]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_EBELGE_GEL, false, true).Enabled = false;
            // The count resumes at 18 here, after 59 and 60 were used for the two ID_EBELGE_
            // buttons. Had those two buttons taken 18 and 19, every index from ID_KASA_TAN onward
            // would be two higher.
            if (!Zalsatia.kullaniciyetki[18]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_KASA_TAN, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[19]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_KASA_DUZ, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[20]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_KASA_ISL, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[21]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_BANKA_TAN, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[22]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_BANKA_DUZ, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[23]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_BANKA_ISL, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[24]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_KKARTI_TAN, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[25]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_KKARTI_DUZ, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[26]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_KKARTI_ISL, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[27]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_CEK_AL, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[28]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_CEK_VER, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[29]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_CEK_ISL, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[30]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_SENET_AL, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[31]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_SENET_VER, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[32]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_SENET_ISL, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[33]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_PERSONEL_TAN, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[34]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_PERSONEL_DUZ, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[35]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_PERSONEL_ISL, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[36]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_AYAR_DOV, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[37]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_AYAR_GEN, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[38]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_AYAR_BEL, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[39]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_AYAR_MAK, false, true).Enabled = false;
            // ID_AYAR_BAR reads 54, so ID_AYAR_LIS on the next line reads 40, one above
            // ID_AYAR_MAK's 39. A user with flag 40 false and flag 54 true therefore keeps
            // ID_AYAR_BAR and loses ID_AYAR_LIS, although ID_AYAR_LIS is listed after it.
            if (!Zalsatia.kullaniciyetki[54]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_AYAR_BAR, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[40]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_AYAR_LIS, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[41]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_AYAR_KUL, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[42]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_AYAR_SIR, false, true).Enabled = false;
            // Indices 43 to 46, 61, 66 to 80, 84 and 85 are not read anywhere in this method. A
            // value stored at one of those positions has no effect on any button handled here.
            if (!Zalsatia.kullaniciyetki[55]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_ARAC_BARYAZ, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[56]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_ARAC_HATIR, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[81]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_ARAC_VERIAL, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[86]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_ARAC_LOGKAY, false, true).Enabled = false;
            // Within the ID_RAPOR_ group the indices run 47, 82, 48, 83, 49, 50, 63, 64, 51, 52,
            // 53, 62, 58, 65 from top to bottom. Removing a report button means deleting this line
            // and its reset line above; no other index has to change.
            if (!Zalsatia.kullaniciyetki[47]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_HAR, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[82]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_ALIMSATIM, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[48]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_URUHAR, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[83]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_URUSEVHAR, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[49]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_KARZAR, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[50]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_BAKIYE, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[63]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_BABS, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[64]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_ALVER, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[51]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_KDV, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[52]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_SONISL, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[53]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_DEPO, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[62]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_DEPOSEV, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[58]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_STOKERKUYR, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[65]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_RAPOR_STOKTANDEG, false, true).Enabled = false;
            // After this line every flag-gated button holds its final state, except ID_EBELGE_GID
            // and ID_EBELGE_GEL, which the Ayar.ebelge block below can still switch off.
            if (!Zalsatia.kullaniciyetki[57]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_PENCERE_ANA, false, true).Enabled = false;
            // This runs after the permission checks, so when the electronic document setting is
            // off, 621 and 622 stay disabled even for a user who holds flags 59 and 60. Moving
            // this block above the permission checks would not change the outcome, because the
            // checks only ever set Enabled to false.
            if (!Ayar.ebelge)
            {
                // When Ayar.ebelge is true this block is skipped. The two buttons then keep
                // whatever the checks on flags 59 and 60 left them with, so a user holding flag 59
                // but not flag 60 ends with ID_EBELGE_GID on and ID_EBELGE_GEL off.
                CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_EBELGE_GID, false, true).Enabled = false;
                CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, ID.ID_EBELGE_GEL, false, true).Enabled = false;
            }
        }
        /// <summary>
        /// Chooses one of two disabling routines by comparing Ayar.gor_menutip with "r" or "s". The
        /// comparison is ordinal and case-sensitive. Any other value, including null, matches
        /// neither branch, so no routine runs and the menus keep whatever state they already had.
        /// </summary>
        public void tumMenulerAktifDegil()
        {
            // When Ayar.gor_menutip is "r", tumMenulerAktifDegil1 runs, and the "s" test that
            // follows is still evaluated but is false. The string == operator compares characters,
            // not references, so a value read or built at runtime matches as long as it is exactly
            // the single character r.
            if (Ayar.gor_menutip == "r") tumMenulerAktifDegil1();
            // Both checks are separate ifs rather than else-if, but a single string value cannot
            // equal both "r" and "s", so at most one routine runs per call.
            if (Ayar.gor_menutip == "s") tumMenulerAktifDegil2();
        }
    }
}
