// The coclass interface CipherX, which the certreqLib interop files name but do not hold.
namespace certreqLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new CipherX()` creates CipherXClass.
    /// </summary>
    [ComImport, Guid("ED091AE2-20D7-4933-A68B-7B908E6A00A2"), CoClass(typeof(CipherXClass))]
    public interface CipherX : ICipherX
    {
    }
}
