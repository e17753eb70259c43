// The coclass interface HashX, which the NetONEX interop files name but do not hold.
namespace NetONEX
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new HashX()` creates HashXClass.
    /// </summary>
    [ComImport, Guid("9F9E1CFB-81D2-4CA4-AFA3-5427AF6DA5FC"), CoClass(typeof(HashXClass))]
    public interface HashX : IHashX
    {
    }
}
