/*
 * Declares the COM collection class behind the Certs coclass interface, and its three extern
 * methods forward to the COM object. GetEnumerator uses DispId -4, the COM new-enum id, and a
 * custom marshaler turns the COM enumerator into an IEnumerator so foreach works. Add passes any
 * object as a raw IUnknown pointer.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SignXLib
{
    [ClassInterface(ClassInterfaceType.None), Guid("9CFBD42A-1871-4846-AC35-2A5BD190CD66"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class CertsClass : ICerts, Certs
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030000)]
        public virtual extern void Add([In, MarshalAs(UnmanagedType.IUnknown)] object Cert);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030001)]
        public virtual extern void Remove([In] int idx);
    }
}
