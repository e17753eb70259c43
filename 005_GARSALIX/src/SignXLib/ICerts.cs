/*
 * Defines the dual COM interface of the certificate collection, which CertsClass implements.
 * GetEnumerator is redeclared with new so that it takes this interface's first vtable slot,
 * because COM interop does not take slots from inherited interfaces. Add and Remove follow it, in
 * that order.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SignXLib
{
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("6176AC9E-4964-4B9E-904D-53BE474A012D")]
    public interface ICerts : ICollection
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030000)]
        void Add([In, MarshalAs(UnmanagedType.IUnknown)]object Cert);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030001)]
        void Remove([In]int idx);
    }
}
