// Stand-in for the Codejock Xtreme CommandBars ActiveX type library (XtremeCommandBars):
// the enumerations the program names, with only the members it uses.
namespace XtremeCommandBars
{
    /// <summary>Kind of a command bar control.</summary>
    public enum XTPControlType
    {
        xtpControlButton = 1,
        xtpControlPopup = 2
    }

    /// <summary>State an icon is registered for.</summary>
    public enum XTPImageState
    {
        xtpImageNormal = 0
    }

    /// <summary>How the workspace tabs are sized.</summary>
    public enum XTPTabLayoutStyle
    {
        xtpTabLayoutAutoSize = 0,
        xtpTabLayoutRotated = 4
    }

    /// <summary>Side of the workspace the tabs are shown on.</summary>
    public enum XTPTabPosition
    {
        xtpTabPositionTop = 0,
        xtpTabPositionLeft = 1,
        xtpTabPositionBottom = 2,
        xtpTabPositionRight = 3
    }

    /// <summary>Docking flags of a command bar.</summary>
    public enum XTPToolBarFlags
    {
        xtpFlagStretched = 1
    }

    /// <summary>Look of the command bars.</summary>
    public enum XTPVisualTheme
    {
        xtpThemeOffice2007 = 1,
        xtpThemeRibbon = 2
    }

    /// <summary>Buttons shown by the tab workspace.</summary>
    public enum XTPWorkspaceButtons
    {
        xtpWorkspaceShowCloseTab = 1
    }
}
