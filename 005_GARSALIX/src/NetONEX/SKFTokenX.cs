// The coclass interface SKFTokenX, which the NetONEX interop files name but do not hold.
namespace NetONEX
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of the control's SKFTokenX object; its members are those of ISKFTokenX.
    /// </summary>
    [ComImport, Guid("256D553D-5551-4BCD-B0DD-AB14CA7220B0")]
    public interface SKFTokenX : ISKFTokenX
    {
    }
}
