/*
 * Describes one named property of a document as a dual COM interface: a read-only name string and
 * a value passed as a VARIANT, which is the default member under DispId 0.
 */
namespace ElvoVel
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("2C169279-1983-419B-8CD6-6EA3CC766C6D"), TypeLibType(0x1040), DefaultMember("Value")]
    [ComImport]
    public interface IDocumentProperty
    {
        [DispId(0)]
        object Value { [DispId(0), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0), MethodImpl(MethodImplOptions.InternalCall)][param: In, MarshalAs(UnmanagedType.Struct)] set; }
        [DispId(1)]
        string Name { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
