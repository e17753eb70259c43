// The ICertificate interface that the CAPICOM interop files name (IStore takes it, Certificate stands for it) and no
// file holds; nothing calls a member of it.
namespace CAPICOM
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Interface of a certificate object.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ICertificate
    {
    }
}
