// The coclass interface CSeal, which the JHKeyLib interop files name but do not hold.
namespace JHKeyLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new CSeal()` creates CSealClass.
    /// </summary>
    [ComImport, Guid("35D37A33-A7C5-49CF-81F6-C3A3F8A5A317"), CoClass(typeof(CSealClass))]
    public interface CSeal : ICSeal
    {
    }
}
