// The coclass interface CSPEnrollX, which the certreqLib interop files name but do not hold.
namespace certreqLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new CSPEnrollX()` creates CSPEnrollXClass.
    /// </summary>
    [ComImport, Guid("AD455309-71A7-4A47-86D0-EC3F191F7323"), CoClass(typeof(CSPEnrollXClass))]
    public interface CSPEnrollX : ICSPEnrollX
    {
    }
}
