// The coclass interface CPdfWnd, which the ElvoVel interop files name but do not hold.
namespace ElvoVel
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new CPdfWnd()` creates CPdfWndClass.
    /// </summary>
    [ComImport, Guid("2AAF5052-B1F9-4C4A-8EB3-EF124D79B39F"), CoClass(typeof(CPdfWndClass))]
    public interface CPdfWnd : IDocument
    {
    }
}
