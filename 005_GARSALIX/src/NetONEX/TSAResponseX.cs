// The coclass interface TSAResponseX, which the NetONEX interop files name but do not hold.
namespace NetONEX
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new TSAResponseX()` creates TSAResponseXClass.
    /// </summary>
    [ComImport, Guid("9999C1AB-1777-4379-96A9-4DA4F8DE1676"), CoClass(typeof(TSAResponseXClass))]
    public interface TSAResponseX : ITSAResponseX
    {
    }
}
