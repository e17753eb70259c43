// The coclass interface ExtendedProperty, which the CAPICOM interop files name but do not hold, nor its interface; nothing calls a
// member of it.
namespace CAPICOM
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of the library's ExtendedProperty object.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ExtendedProperty
    {
    }
}
