/*
 * Wraps a COM class that exposes connect, read, write and shutdown calls. Byte data crosses as
 * VARIANT objects and text as BSTRs, and every int result comes back from the COM side unchanged.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace certreqLib
{
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("992CF3F2-EF46-4C37-A1BA-78BC9853D582")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SSLClientXClass : SSLClientX, ISSLClientX
    {
        // From ISSLClientX:

        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Connect([MarshalAs(UnmanagedType.BStr), In ] System.String host, [In ] int port);

        /// <summary>
        /// Unlike Connect, which takes a host string and a port, ConnectSocket takes an existing
        /// handle as a uint passed by value.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int ConnectSocket([In ] uint sock);

        /// <summary>
        /// ReadBytes returns a VARIANT that the runtime turns into a managed object, so callers
        /// must cast it to the type they expect. maxSize is passed through as an int.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object ReadBytes([In ] int maxSize);

        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern System.String ReadString([In ] int maxSize);

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Shutdown();

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int WriteBytes([MarshalAs(UnmanagedType.Struct), In ] object data);

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int WriteString([MarshalAs(UnmanagedType.BStr), In ] string data);
    }
}
