/*
 * Describes a COM interface whose members load data from a VARIANT and expose content through two
 * read-write properties. Verify returns an int, GetSignerAt returns a CertificateX by position,
 * and ToBASE64 returns a BSTR string. None of the members has an out parameter, so whatever Load
 * takes in is held inside the COM object and read back by the later calls.
 */
namespace NetONEX {
    /// <summary>
    /// Represents the COM type iPKCS7SigX interface.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("2B46D886-BEE7-498E-8592-7915E382AA56")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
    public interface IPKCS7SigX {
        
        /// <summary>
        /// get_ContentAsBase64 and set_ContentAsBase64 share dispatch id 3 and are marked
        /// SpecialName, so together they form the getter and setter of one COM property. Reading it
        /// yields a BSTR string, while writing accepts an object marshaled as a VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        string get_ContentAsBase64();

        /// <summary>
        /// The setter is typed object rather than string, so any VARIANT-compatible value compiles
        /// at the call site. Whether a given value is accepted is decided by the component.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void set_ContentAsBase64([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pVal);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        int Verify();

        /// <summary>
        /// This is the same getter and setter pattern as ContentAsBase64, this time under dispatch
        /// id 5.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        string get_ContentAsString();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void set_ContentAsString([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pVal);

        /// <summary>
        /// pos is a 32-bit int passed unchanged, and the managed side does no range check. If the
        /// component fails the call for a given pos, the failure reaches the caller as an
        /// exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        NetONEX.CertificateX GetSignerAt([System.Runtime.InteropServices.In()] int pos);

        /// <summary>
        /// data travels as a VARIANT, so a managed string and a byte[] (sent as a SAFEARRAY) both
        /// fit this signature. The bool result uses the default COM interop marshaling,
        /// VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        bool Load([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object data);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        string ToBASE64();
    }
}
