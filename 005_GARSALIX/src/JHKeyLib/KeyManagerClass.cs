/*
 * Wraps a second COM coclass with the same pattern: creating it creates the registered native
 * object, and the runtime forwards every extern call to it. Many methods take an extra object
 * marshalled as IDispatch. Callers must therefore pass either a COM object or a managed object
 * that can be exposed to COM through IDispatch. The int results come straight from the native
 * side.
 */
namespace JHKeyLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The GUID must match the registered class ID, or constructing this class fails with a
    /// COMException. ClassInterface 0 (None) means calls bind through the implemented interfaces.
    /// </summary>
    [ClassInterface((short) 0), TypeLibType((short) 2), ComImport, Guid("9F9EF911-53F4-4D62-9CE4-DA221960AFA1")]
    public class KeyManagerClass : KeyManager, IKeyManager
    {
        /// <summary>
        /// Each int return is the COM method's retval. A failing HRESULT from any call in this
        /// class is raised as an exception rather than returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        public virtual extern int GetDlgSelId();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCert([In] int nIndex);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(17)]
        public virtual extern int SetLICENSE([In, MarshalAs(UnmanagedType.BStr)] string strlicense);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern int GetCertCount();
        /// <summary>
        /// Object arguments are passed as IDispatch pointers. A managed object passed here is
        /// exposed to the native code through a COM-callable wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern int GetSelectedCert([MarshalAs(UnmanagedType.IDispatch), In] object vi);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        public virtual extern int InitKeyStoreByIndex([In] int nIndex, [MarshalAs(UnmanagedType.IDispatch), In] object vi);
        /// <summary>
        /// Each string argument is converted to a BSTR for the duration of the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(16)]
        public virtual extern int InitClientCertBySN([In, MarshalAs(UnmanagedType.BStr)] string cert_sn, [MarshalAs(UnmanagedType.BStr), In] string cert_Issuer, [MarshalAs(UnmanagedType.IDispatch), In] object ketstore);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void EnumKeyStore();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        public virtual extern int InitSealArrByIndex([In] int nIndex, [MarshalAs(UnmanagedType.IDispatch), In] object vi);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        public virtual extern int InitSealStore([MarshalAs(UnmanagedType.IDispatch), In] object para1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern int InitKeyStore([MarshalAs(UnmanagedType.IDispatch), In] object para1);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        public virtual extern int InitClientByDN([In, MarshalAs(UnmanagedType.BStr)] string cert_dn, [MarshalAs(UnmanagedType.BStr), In] string cert_Issuer, [In] int sigOrenc, [MarshalAs(UnmanagedType.IDispatch), In] object ketstore);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Test();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        public virtual extern void HideCertInDialog([MarshalAs(UnmanagedType.BStr), In] string szCertBody);
        /// <summary>
        /// DispIds in this class are all distinct, and late-bound callers bind by them. When
        /// editing, keep them matched to the COM type library.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern int ShowCertsDlg([In] int lAlg, [In] int SigEnc);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        public virtual extern int InitWebSealStore([MarshalAs(UnmanagedType.BStr), In] string szWebUrl, [In, MarshalAs(UnmanagedType.IDispatch)] object pWebSealDispatch);
    }
}
