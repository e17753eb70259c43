// The PDFBookmarks type that AxWebPDFLib.AxWebPDFCtrl's BeginBookmark returns and EndBookmark takes back, and that no
// file of WebPDFLib holds: the interface of the control's bookmark object, whose members IPDFBookmarks holds.
namespace WebPDFLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The bookmark object's interface, as the control hands it out; its members are those of IPDFBookmarks.
    /// </summary>
    [ComImport, Guid("DB782430-E2B9-4243-9BE8-03052910340D")]
    public interface PDFBookmarks : IPDFBookmarks
    {
    }
}
