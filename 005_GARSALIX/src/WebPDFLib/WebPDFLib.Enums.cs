// The enums that AxWebPDFLib.AxWebPDFCtrl passes to the control and no file of WebPDFLib holds, with the members it
// names (the default overloads pass SEAL_TS_NONE and SEAL_PAGE_UNIT_PIXEL).
namespace WebPDFLib
{
    /// <summary>
    /// Time-stamp mode of a seal.
    /// </summary>
    public enum SealTSType
    {
        SEAL_TS_NONE
    }

    /// <summary>
    /// Unit of the page coordinates of a seal.
    /// </summary>
    public enum SealPageUnitType
    {
        SEAL_PAGE_UNIT_PIXEL
    }

    /// <summary>
    /// A button of the control's toolbar.
    /// </summary>
    public enum ToolbarButtonType
    {
    }
}
