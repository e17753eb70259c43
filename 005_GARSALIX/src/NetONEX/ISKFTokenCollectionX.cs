/*
 * Declares a COM interface over a set of SKFTokenX objects. Load takes no argument and returns an
 * int. Find by name, GetAt by position and SelectTokenDialog each return an SKFTokenX wrapper. The
 * collection's contents live in the COM object and are visible to managed code only through these
 * calls.
 */
namespace NetONEX {
    /// <summary>
    /// Represents the COM type iSKFTokenCollectionX interface.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("A3BCB560-6B13-46AE-96AF-BA32A7D010A6")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
    public interface ISKFTokenCollectionX {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        NetONEX.SKFTokenX Find([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);

        /// <summary>
        /// pos is an int passed unchanged, with no managed bounds check. Failures come back from
        /// the component as exceptions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        NetONEX.SKFTokenX GetAt([System.Runtime.InteropServices.In()] int pos);

        /// <summary>
        /// Load has no parameters, so the source it reads is chosen by the component, not by the
        /// caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        int Load();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        NetONEX.SKFTokenX SelectTokenDialog();
    }
}
