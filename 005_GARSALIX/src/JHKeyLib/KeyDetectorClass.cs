/*
 * Exposes a COM coclass to managed code. Creating this class creates the COM object registered
 * under the GUID below. The runtime forwards each extern method to that object instead of running
 * managed code. Returned BSTRs arrive as .NET strings.
 */
namespace JHKeyLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The GUID must match the registered class ID or creation fails. ClassInterface 0 (None) means
    /// no class interface is generated, so calls bind through the implemented interfaces.
    /// </summary>
    [ComImport, Guid("03EBD91A-0A43-4A37-80CA-6F7E591F43B6"), TypeLibType((short) 2), ClassInterface((short) 0)]
    public class KeyDetectorClass : KeyDetector, IKeyDetector
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern int EnumUKey();
        /// <summary>
        /// The DispIds in this class are all distinct. Late-bound callers use them, so they must
        /// stay matched to the COM type library.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetDriverVersion([In] int nDro);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern int CheckDriver([In] int nDrv);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetKeyBrandName([In] int nDrv);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetKeyName([In] int nDrv);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetKeyCSPName([In] int nDrv);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern int GetDrvNum([In] int nIdx);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetKeyVersion();
    }
}
