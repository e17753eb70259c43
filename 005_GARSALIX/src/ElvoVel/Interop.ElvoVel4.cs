/*
 * Describes a dual COM collection of CImageObject items that callers walk with foreach, index
 * through the default member, and count.
 */
namespace ElvoVel
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("73E25C4D-BAC9-41DF-A93A-EE2C27480624"), TypeLibType(0x1040)]
    [ComImport]
    public interface IImages : IEnumerable
    {
        /// <summary>
        /// As with the document property collection, DispId -4 and the enumerator marshaler let
        /// foreach walk the COM items.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// The index is passed as a VARIANT, so the callee decides which kinds of index it accepts.
        /// </summary>
        [DispId(0)]
        CImageObject this[[In, MarshalAs(UnmanagedType.Struct)] object Idx] { [DispId(0), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(1)]
        int Count { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
