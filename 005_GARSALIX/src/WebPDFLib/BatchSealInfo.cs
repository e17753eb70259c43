// The BatchSealInfo type that AxWebPDFLib.AxWebPDFCtrl's BeginBatchSeal/BeginBatchSeal3 return and BatchSeal,
// BatchSeal2/3 and EndBatchSeal/EndBatchSeal3 take back, and that no file of WebPDFLib holds; nothing calls a member
// of it.
namespace WebPDFLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The control's record of a running batch seal, handed back to it unchanged.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface BatchSealInfo
    {
    }
}
