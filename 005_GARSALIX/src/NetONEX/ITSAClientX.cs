/*
 * Declares a COM interface with two members. TSACreate takes data as a VARIANT and returns a
 * TSAResponseX wrapper. TSAVerify takes a BSTR and returns an int. The two meet through strings:
 * ITSAResponseX.ToBASE64 returns a string, and TSAVerify accepts one.
 */
namespace NetONEX {
    /// <summary>
    /// Represents the COM type iTSAClientX interface.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("187F8B7E-CF6B-4DBB-8640-CD1F83755606")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
    public interface ITSAClientX {
        
        /// <summary>
        /// data is typed object and sent as a VARIANT, so both strings and byte arrays compile
        /// here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        NetONEX.TSAResponseX TSACreate([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object data);

        /// <summary>
        /// b64tsr is a plain BSTR, and no managed code checks that it is valid Base64 before the
        /// call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        int TSAVerify([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string b64tsr);
    }
}
