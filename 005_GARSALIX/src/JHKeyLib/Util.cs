// The coclass interface Util, which the JHKeyLib interop files name but do not hold.
namespace JHKeyLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new Util()` creates UtilClass.
    /// </summary>
    [ComImport, Guid("D27A595C-4438-409F-B911-50B3DFF36292"), CoClass(typeof(UtilClass))]
    public interface Util : IUtil
    {
    }
}
