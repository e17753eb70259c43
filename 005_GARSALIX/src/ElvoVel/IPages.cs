// The IPages interface that ElvoVel's CPdfWndClass implements and no file holds; CPdfWndClass declares no member of it
// apart from those of IDocument, so it declares none.
namespace ElvoVel
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// An interface of the PDF window object.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPages
    {
    }
}
