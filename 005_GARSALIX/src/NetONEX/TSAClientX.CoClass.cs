// The coclass interface TSAClientX, which the NetONEX interop files name but do not hold.
namespace NetONEX
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new TSAClientX()` creates TSAClientXClass.
    /// </summary>
    [ComImport, Guid("187F8B7E-CF6B-4DBB-8640-CD1F83755606"), CoClass(typeof(TSAClientXClass))]
    public interface TSAClientX : ITSAClientX
    {
    }
}
