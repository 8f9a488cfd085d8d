// Stand-in for the Codejock Xtreme SkinFramework ActiveX type library (XtremeSkinFramework):
// the enumerations the program names, with only the members it uses.
namespace XtremeSkinFramework
{
    /// <summary>
    /// Colour indexes for AxSkinFramework.GetColor, numbered like the Windows system colours.
    /// Every name the program uses asks for the button face colour (index 15).
    /// </summary>
    public enum XTPColorManagerColor
    {
        COLOR_BTNFACE = 15,
        COLOR_3DFACE = 15,
        XPCOLOR_3DFACE = 15,
        STDCOLOR_BTNFACE = 15,
        XTP_COLOR_3DFACE = 15,
        BtnFace = 15,
        COLOR_OFFICE2007_WINDOW_NORMAL = 15,
        FormBackground = 15,
        FormsNormal = 15,
        Window = 15,
        XPCOLOR_BTNFACE = 15,
        XPCOLOR_TOOLBAR_NORMAL = 15,
        XPColorToolbarPopupGradientTop = 15,
        XPTaskBoxHeaderFace = 15,
        XTP_COLOR_BTNFACE = 15,
        XTP_COLOR_DEFAULT = 15,
        XTP_COLORMANAGER_METALLIC_BUTTON_TEXT = 15,
        XTPColor3DFace = 15,
        xtpColorBtnFace = 15,
        XTPColorFace = 15,
        xtpColorFaceColor = 15,
        XTPColorLightGray = 15,
        XTPColorScrollBarBack = 15,
        XTPColorToolbarGripper = 15
    }

    /// <summary>Colour values; the program casts this one to XTPColorManagerColor.</summary>
    public enum COLORVALUE
    {
        COLOR_BTNFACE_NORMAL = 15
    }

    /// <summary>What a loaded skin is applied to.</summary>
    public enum SkinFrameworkApplyOptions
    {
        xtpSkinApplyMetrics = 2
    }
}
