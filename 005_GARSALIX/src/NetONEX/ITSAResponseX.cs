/*
 * Declares a COM interface with two members. ToBASE64 returns a BSTR string and Load accepts one,
 * returning a bool. A string taken from one object's ToBASE64 therefore has the type that Load on
 * another object expects.
 */
namespace NetONEX {
    /// <summary>
    /// Represents the COM type iTSAResponseX interface.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("9999C1AB-1777-4379-96A9-4DA4F8DE1676")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
    public interface ITSAResponseX {
        
        /// <summary>
        /// The result is marshaled from a BSTR, under dispatch id 7.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        string ToBASE64();

        /// <summary>
        /// The bool result uses the default COM interop marshaling, VARIANT_BOOL. A failing HRESULT
        /// is raised as an exception rather than returning false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        bool Load([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string b64);
    }
}
