// The coclass interface CipherX, which the NetONEX interop files name but do not hold.
namespace NetONEX
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface: `new CipherX()` creates CipherXClass.
    /// </summary>
    [ComImport, Guid("E1A56239-F226-494F-BD2C-C5673D365B1A"), CoClass(typeof(CipherXClass))]
    public interface CipherX : ICipherX
    {
    }
}
