using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace GallaRen
{
    /// <summary>
    /// Dual interface: callable by vtable or by dispatch id, so member order and ids must both
    /// match the type library.
    /// </summary>
    [Guid("679F8DA3-79DF-480A-88D6-4A70BC151DCC")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IFormPost
    {
        //
        // Summary:
        //     Barcha fayllarni o'chirib tashlaydi
        //
        // Parameters:
        //   bDelete:
        //     fayllarni o'chirib tashlash kerakmi yoki yo'qmi
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void ClearAllFiles([In] bool bDelete);
    }
}
