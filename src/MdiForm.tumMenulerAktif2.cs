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
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 201, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 202, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 203, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 301, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 302, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 303, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 401, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 402, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 501, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 502, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 503, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 601, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 602, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 603, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 611, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 612, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 613, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 621, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 622, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 701, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 702, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 703, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 801, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 802, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 803, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 901, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 902, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 903, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1201, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1202, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1203, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1301, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1302, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1303, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1401, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1402, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1403, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1601, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1602, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1603, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1604, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1605, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1606, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1607, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1608, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1611, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1612, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1609, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1610, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1613, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1614, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1003, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1004, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1101, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1102, false, true).Enabled = true;
            // 1104 is listed before 1103 here and in the permission block, and the 1600 group
            // lists 1611 and 1612 ahead of 1609 and 1610. Order within this enabling block has no
            // effect, since every line only sets Enabled to true.
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1104, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1103, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1001, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1002, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1801, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1802, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1803, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1804, false, true).Enabled = true;
            // 1503 is enabled here but has no matching permission check below, so it stays enabled
            // for every user. 1501 is gated by flag 57.
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1501, false, true).Enabled = true;
            CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1503, false, true).Enabled = true;

            // Each permission check reads its own flag index, and that index does not follow the
            // control ID order. Most buttons use indices 1 to 42 in sequence, but 621 and 622 use
            // 59 and 60, 1104 uses 54, 1803 uses 81, 1804 uses 86, and the 1600 group is
            // interleaved with indices 47 to 53, 58, 62 to 65, 82 and 83. When adding or moving a
            // button, copy the index from this block rather than deriving it from the button's
            // position.
            if (!Zalsatia.kullaniciyetki[1]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 201, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[2]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 202, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[3]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 203, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[4]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 301, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[5]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 302, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[6]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 303, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[7]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 401, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[8]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 402, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[9]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 501, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[10]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 502, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[11]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 503, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[12]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 601, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[13]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 602, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[14]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 603, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[15]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 611, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[16]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 612, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[17]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 613, false, true).Enabled = false;
            // The highest flag index read in this method is 86, so Zalsatia.kullaniciyetki must
            // hold at least 87 entries. A shorter array throws IndexOutOfRangeException partway
            // through, leaving the remaining buttons enabled.
            if (!Zalsatia.kullaniciyetki[59]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 621, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[60]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 622, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[18]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 701, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[19]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 702, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[20]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 703, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[21]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 801, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[22]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 802, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[23]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 803, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[24]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 901, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[25]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 902, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[26]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 903, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[27]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1201, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[28]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1202, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[29]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1203, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[30]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1301, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[31]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1302, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[32]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1303, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[33]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1401, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[34]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1402, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[35]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1403, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[36]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1003, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[37]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1004, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[38]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1101, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[39]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1102, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[54]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1104, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[40]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1103, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[41]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1001, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[42]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1002, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[55]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1801, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[56]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1802, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[81]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1803, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[86]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1804, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[47]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1601, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[82]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1602, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[48]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1603, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[83]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1604, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[49]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1605, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[50]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1606, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[63]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1607, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[64]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1608, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[51]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1611, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[52]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1612, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[53]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1609, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[62]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1610, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[58]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1613, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[65]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1614, false, true).Enabled = false;
            if (!Zalsatia.kullaniciyetki[57]) CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 1501, false, true).Enabled = false;
            // This runs after the permission checks, so when the electronic document setting is
            // off, 621 and 622 stay disabled even for a user who holds flags 59 and 60. Moving
            // this block above the permission checks would not change the outcome, because the
            // checks only ever set Enabled to false.
            if (!Ayar.ebelge)
            {
                CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 621, false, true).Enabled = false;
                CommandBars.FindControl(XtremeCommandBars.XTPControlType.xtpControlButton, 622, false, true).Enabled = false;
            }
        }
        /// <summary>
        /// Chooses one of two disabling routines by comparing Ayar.gor_menutip with "r" or "s". The
        /// comparison is ordinal and case-sensitive. Any other value, including null, matches
        /// neither branch, so no routine runs and the menus keep whatever state they already had.
        /// </summary>
        public void tumMenulerAktifDegil()
        {
            if (Ayar.gor_menutip == "r") tumMenulerAktifDegil1();
            // Both checks are separate ifs rather than else-if, but a single string value cannot
            // equal both "r" and "s", so at most one routine runs per call.
            if (Ayar.gor_menutip == "s") tumMenulerAktifDegil2();
        }
    }
}
