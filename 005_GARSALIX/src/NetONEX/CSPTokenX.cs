// The coclass interface CSPTokenX, which the NetONEX interop files name but do not hold.
namespace NetONEX
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new CSPTokenX()` creates CSPTokenXClass.
    /// </summary>
    [ComImport, Guid("16022A27-8B42-43C8-B452-71285942D1EF"), CoClass(typeof(CSPTokenXClass))]
    public interface CSPTokenX : ICSPTokenX
    {
    }
}
