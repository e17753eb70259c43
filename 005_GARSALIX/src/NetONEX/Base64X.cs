// The coclass interface Base64X, which the NetONEX interop files name but do not hold.
namespace NetONEX
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new Base64X()` creates Base64XClass.
    /// </summary>
    [ComImport, Guid("CFF4FDFB-C0FA-4B60-B220-358DF8717936"), CoClass(typeof(Base64XClass))]
    public interface Base64X : IBase64X
    {
    }
}
