/*
 * Describes a dual COM interface with three calls at fixed DispIds 4 to 6: two return BSTR strings
 * and one returns a bool.
 */
namespace ElvoVel
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(0x1040), DefaultMember("Document"), Guid("B545171D-3ADF-44D7-B4A4-424EFE47E80A")]
    [ComImport]
    public interface IPDFReader
    {
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPath();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAuthorizeDate();
        /// <summary>
        /// Declared as a plain method rather than a property, so C# callers invoke it with
        /// parentheses.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        bool get_VerifySucceed();
    }
}
