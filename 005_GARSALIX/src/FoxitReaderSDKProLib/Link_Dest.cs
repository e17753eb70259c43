// The Link_Dest type that the FoxitReaderSDKProLib interop files pass as an interface (GetHyperLinkInfo hands one out,
// GoToPageDest takes it back) and no file holds; nothing calls a member of it.
namespace FoxitReaderSDKProLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The destination of a hyperlink, as the reader hands it out.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Link_Dest
    {
    }
}
