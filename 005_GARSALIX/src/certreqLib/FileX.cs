// The coclass interface FileX, which the certreqLib interop files name but do not hold, nor its interface; nothing calls
// a member of it.
namespace certreqLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of the component's FileX object.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface FileX
    {
    }
}
