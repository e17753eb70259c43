/*
 * Describes a dual COM collection of document properties that callers reach by name through the
 * default indexer, by integer position through get_Item, or with foreach. The declared member
 * order fixes the vtable slots, so it must stay as it is.
 */
namespace ElvoVel
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("9B823916-A2BA-4FE2-A55F-0FE4F8083384"), TypeLibType(0x1040)]
    [ComImport]
    public interface IDocumentProperties : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard enumerator id; the custom marshaler wraps the IEnumVARIANT the
        /// server returns as an IEnumerator, and new hides the IEnumerable method so foreach uses
        /// this one.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// IndexerName makes the compiled accessors get_Value and set_Value, and DispId 0 makes
        /// this lookup by name the default member; values travel as VARIANTs.
        /// </summary>
        [DispId(0), IndexerName("Value")]
        object this[[In, MarshalAs(UnmanagedType.BStr)] string PropertyName] { [DispId(0), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0), MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.Struct)] set; }
        /// <summary>
        /// A separate lookup by integer position under DispId 1, returning an IDocumentProperty
        /// rather than a bare VARIANT value.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDocumentProperty get_Item([In] int Idx);
        [DispId(2)]
        int Count { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
