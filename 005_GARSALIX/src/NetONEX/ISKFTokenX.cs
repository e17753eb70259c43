/*
 * Declares a COM interface whose single member returns the token as a BSTR string under dispatch
 * id 2.
 */
namespace NetONEX {
    /// <summary>
    /// Represents the COM type iSKFTokenX interface.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("256D553D-5551-4BCD-B0DD-AB14CA7220B0")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
    public interface ISKFTokenX {

        /// <summary>
        /// Calls made through an ISKFTokenX reference bind to this COM method. Calls made through
        /// an object reference instead use the runtime wrapper's own ToString.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        string ToString();

    }
}
