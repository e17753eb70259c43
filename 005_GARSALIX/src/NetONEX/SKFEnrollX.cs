// The coclass interface SKFEnrollX, which the NetONEX interop files name but do not hold.
namespace NetONEX
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of the control's SKFEnrollX object; its members are those of ISKFEnrollX.
    /// </summary>
    [ComImport, Guid("E950CAB4-5628-4890-8AF8-30FB6EDD225B")]
    public interface SKFEnrollX : ISKFEnrollX
    {
    }
}
