// The ICertificates interface that CAPICOM's CertificatesClass implements and no file holds: the members that
// CertificatesClass implements explicitly for it.
namespace CAPICOM
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;

    /// <summary>
    /// An interface of the CertificatesClass object.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ICertificates
    {
        object this[[In] int Index] { [return: MarshalAs(UnmanagedType.Struct)] get; }
        int Count { get; }
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")] [TypeLibFunc(TypeLibFuncFlags.FRestricted)] IEnumerator GetEnumerator();
    }
}
