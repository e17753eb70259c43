/*
 * Declares COM interop interfaces for a certificate collection, so managed code can call objects
 * from a COM type library through its dual interface or by dispatch id. ICertificates extends
 * ICollection, and both return an enumerator converted from the COM one, so foreach works. Member
 * order sets the vtable slots and the DispId values must match the type library, so neither may
 * change.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.CustomMarshalers;

namespace DS20SignLib
{
    #region ICertificates
    /// <summary>
    ///  Certificates的基础接口
    /// </summary>
    [ComImport]
    [Guid("472FA090-AC07-4678-BAF2-9489A65C9127")]
    [TypeLibType(4288)]
    public interface ICollection : IEnumerable
    {
        #region Methods
        /// <summary>
        /// DispId -4 is the standard new-enum id. The custom marshaler wraps the returned COM
        /// enumerator as an IEnumerator, and `new` hides the inherited IEnumerable member so that
        /// this marshaling is the one applied.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        #endregion
    }

    /// <summary>
    ///  Certificates
    /// </summary>
    [ComImport]
    [Guid("7842611D-60C7-40C2-91A2-29785699E0A4")]
    [TypeLibType(4288)]
    public interface ICertificates:ICollection
    {
        #region Methods
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        [DispId(0x60010000)]
        void Add([In, MarshalAs(UnmanagedType.IUnknown)] object cert);

        [DispId(0x60010001)]
        void Remove([In] int idx);

        [DispId(0x60010002)]
        int Select();

        [DispId(1)]
        string SignMessage(
            [In, MarshalAs(UnmanagedType.BStr)] string msg,
            [In] int opt = 0);

        [DispId(2)]
        string EncryptMessage(
            [In, MarshalAs(UnmanagedType.BStr)] string msg);

        [DispId(3)]
        int EncryptP7File(
            [In, MarshalAs(UnmanagedType.BStr)] string filein,
            [In, MarshalAs(UnmanagedType.BStr)] string fileout);

        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(4)]
        object GetCertByIndex(
            [In] int lIndex);

        /// <summary>
        /// Returns the entry typed as Certificate, whereas GetCertByIndex yields a VARIANT that
        /// callers must cast.
        /// </summary>
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Certificate GetCertByIndexEx(
            [In] int lIndex);
        #endregion
    }
    #endregion
}
