// The coclass interface CSPTokenX, which the certreqLib interop files name but do not hold.
namespace certreqLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new CSPTokenX()` creates CSPTokenXClass.
    /// </summary>
    [ComImport, Guid("72EA47EB-9C74-4D92-91CE-DB5AD7C24093"), CoClass(typeof(CSPTokenXClass))]
    public interface CSPTokenX : ICSPTokenX
    {
    }
}
