// The coclass interface CSealArray, which the JHKeyLib interop files name but do not hold.
namespace JHKeyLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new CSealArray()` creates CSealArrayClass.
    /// </summary>
    [ComImport, Guid("BED69AD5-C31D-48F4-851C-63FD3BBC5F87"), CoClass(typeof(CSealArrayClass))]
    public interface CSealArray : ICSealArray
    {
    }
}
