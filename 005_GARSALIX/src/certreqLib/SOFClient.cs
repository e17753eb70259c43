// The coclass interface SOFClient, which the certreqLib interop files name but do not hold, nor its interface; nothing calls
// a member of it.
namespace certreqLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of the component's SOFClient object.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface SOFClient
    {
    }
}
