// The ICertificates2 interface that CAPICOM's CertificatesClass implements and no file holds: the public members that
// CertificatesClass declares.
namespace CAPICOM
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;

    /// <summary>
    /// An interface of the CertificatesClass object.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ICertificates2
    {
        [DispId(-4)] [TypeLibFunc(TypeLibFuncFlags.FRestricted)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")] IEnumerator GetEnumerator();
        [DispId(2)] [return: MarshalAs(UnmanagedType.Interface)] Certificates Find([In] CAPICOM_CERTIFICATE_FIND_TYPE FindType, [Optional, In, MarshalAs(UnmanagedType.Struct), DefaultParameterValue(0)] object varCriteria, [In] bool bFindValidOnly = false);
        [DispId(3)] [return: MarshalAs(UnmanagedType.Interface)] Certificates Select([In, MarshalAs(UnmanagedType.BStr)] string Title = "", [In, MarshalAs(UnmanagedType.BStr)] string DisplayString = "", [In] bool bMultiSelect = false);
        [DispId(4)] void Add([In, MarshalAs(UnmanagedType.Interface)] Certificate pVal);
        [DispId(5)] void Remove([In, MarshalAs(UnmanagedType.Struct)] object Index);
        [DispId(6)] void Clear();
        [DispId(7)] void Save([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In, MarshalAs(UnmanagedType.BStr)] string Password = "", [In] CAPICOM_CERTIFICATES_SAVE_AS_TYPE SaveAs = CAPICOM_CERTIFICATES_SAVE_AS_TYPE.CAPICOM_CERTIFICATES_SAVE_AS_PFX, [In] CAPICOM_EXPORT_FLAG ExportFlag = CAPICOM_EXPORT_FLAG.CAPICOM_EXPORT_DEFAULT);
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)] void _ExportToStore([In] IntPtr hCertStore);
    }
}
