// The coclass interface TSAResponseX, which the certreqLib interop files name but do not hold.
namespace certreqLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new TSAResponseX()` creates TSAResponseXClass.
    /// </summary>
    [ComImport, Guid("39748B07-6818-4EFB-8BC1-0E9455244AA9"), CoClass(typeof(TSAResponseXClass))]
    public interface TSAResponseX : ITSAResponseX
    {
    }
}
