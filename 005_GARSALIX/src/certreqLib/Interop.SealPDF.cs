/*
 * Declares a managed wrapper for a COM class so that .NET code can create it and call its methods.
 * None of the methods has a managed body: the runtime forwards each call to the COM object and
 * converts strings to and from BSTR.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace certreqLib
{
    /// <summary>
    /// ComImport with this Guid makes "new SealPDFClass()" activate the registered COM class with
    /// that CLSID instead of building a managed object.
    /// </summary>
    [ComImport]
    [Guid("50420B4E-58F7-4B91-9D58-AD58C0DA9362")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SealPDFClass : SealPDF, ISealPDF
    {
        // From ISealPDF:

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern System.String CreateSESSignatureDigest();

        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern System.String CodeSESSignature([MarshalAs(UnmanagedType.BStr), In ] string sigBase64);

        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern System.String GetImgFromSeal();

        /// <summary>
        /// Returns a plain int with no marshalling attribute, as VerifySESSignature does. The COM
        /// side decides what those values mean.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int VerifySESeal();

        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int VerifySESSignature([MarshalAs(UnmanagedType.BStr), In ] string sig);

        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern System.String GenerateTimeInfoUTC();
    }
}
