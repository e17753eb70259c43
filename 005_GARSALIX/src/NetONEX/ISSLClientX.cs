/*
 * Declares a COM interface for a connection-style byte stream. Connect takes a host string and
 * port, and ConnectSocket takes an existing socket value as an unsigned int. WriteString and
 * WriteBytes send data, ReadString and ReadBytes return data up to a maxSize int, and Shutdown
 * takes no argument. Each member except the reads returns an int. The connection state lives in
 * the COM object, not in managed code.
 */
namespace NetONEX {
    /// <summary>
    /// Represents the COM type iSSLClientX interface.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("C67D78FA-92FD-4B05-8CF0-F023F0CB6DE9")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
    public interface ISSLClientX {
        
        /// <summary>
        /// host is marshaled as a BSTR and port as a signed 32-bit int, both passed unchanged to
        /// the component.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        int Connect([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string host, [System.Runtime.InteropServices.In()] int port);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        int Shutdown();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        int WriteString([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string data);

        /// <summary>
        /// data is typed object and sent as a VARIANT, so a managed byte[] arrives on the COM side
        /// as a SAFEARRAY of bytes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        int WriteBytes([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object data);

        /// <summary>
        /// maxSize is passed unchanged as an int, and the text comes back as a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        string ReadString([System.Runtime.InteropServices.In()] int maxSize);

        /// <summary>
        /// The result is an object marshaled from a VARIANT, so callers must cast it. For example,
        /// they cast to byte[] when the component returns a byte SAFEARRAY.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        object ReadBytes([System.Runtime.InteropServices.In()] int maxSize);

        /// <summary>
        /// sock is declared as a 32-bit unsigned int, so the caller must convert the socket value
        /// to uint before the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        int ConnectSocket([System.Runtime.InteropServices.In()] uint sock);
    }
}
