/*
 * Declares the COM interop class for a certificate collection. As with the single-certificate
 * class, every member is an extern InternalCall forwarded by DispId to the COM object for this
 * class GUID. Certificates enter through Add, are reached by index or enumeration, and leave
 * through Remove. Collection-level signing and encryption run inside the COM object.
 */
namespace DS20SignLib
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("8195D730-281D-4784-BCB3-12BFC52ACCBE"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport, ClassInterface(ClassInterfaceType.None)]
    public class CertificatesClass : ICertificates, Certificates
    {
        /// <summary>
        /// DispId -4 is COM's new-enum ID. The custom marshaler wraps the returned enumerator as an
        /// IEnumerator, which is what lets foreach walk the collection.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// cert is passed as a raw IUnknown, so this wrapper accepts any COM object without
        /// checking its type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030000)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.IUnknown)] object cert);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030001)]
        public virtual extern void Remove([In] int idx);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030002)]
        public virtual extern int Select();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SignMessage([In, MarshalAs(UnmanagedType.BStr)] string msg, [In] int opt = 0);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string EncryptMessage([In, MarshalAs(UnmanagedType.BStr)] string msg);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern int EncryptP7File([In, MarshalAs(UnmanagedType.BStr)] string filein, [MarshalAs(UnmanagedType.BStr), In] string fileout);
        /// <summary>
        /// The item comes back as a VARIANT-typed object that callers must cast. GetCertByIndexEx
        /// also takes an index but returns the typed Certificate interface.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetCertByIndex([In] int lIndex);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Certificate GetCertByIndexEx([In] int lIndex);
    }
}
