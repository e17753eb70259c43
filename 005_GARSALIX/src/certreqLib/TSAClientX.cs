// The coclass interface TSAClientX, which the certreqLib interop files name but do not hold.
namespace certreqLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new TSAClientX()` creates TSAClientXClass.
    /// </summary>
    [ComImport, Guid("3205ABCC-AED8-46EB-A586-8FD6D94F6F1B"), CoClass(typeof(TSAClientXClass))]
    public interface TSAClientX : ITSAClientX
    {
    }
}
