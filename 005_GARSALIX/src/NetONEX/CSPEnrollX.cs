// The coclass interface CSPEnrollX, which the NetONEX interop files name but do not hold.
namespace NetONEX
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new CSPEnrollX()` creates CSPEnrollXClass.
    /// </summary>
    [ComImport, Guid("D84F6CB6-4FDD-4635-807E-3DE3179EDC51"), CoClass(typeof(CSPEnrollXClass))]
    public interface CSPEnrollX : ICSPEnrollX
    {
    }
}
