/*
 * Declares COM interop types for a certificate component: an encoding enum and two ComImport
 * classes whose extern members the CLR forwards to the COM objects. String arguments and results
 * are marshalled as BStr. Several methods pair each data argument with an int or OPTION selector,
 * and optional parameters carry defaults that C# callers receive when they omit them. No member
 * carries PreserveSig, so a failing HRESULT from the COM side surfaces as a .NET exception instead
 * of a return value.
 */
namespace PTALib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Values are implicit (DER 0, PEM 1, BASE64 2), so default(CERT_ENCODING) is DER, while
    /// GetEncodedCert's own default argument is PEM.
    /// </summary>
    public enum CERT_ENCODING
    {
        CERT_ENCODE_DER,
        CERT_ENCODE_PEM,
        CERT_ENCODE_BASE64
    }

    /// <summary>
    /// ClassInterface((short)0) is ClassInterfaceType.None, so calls reach the object through the
    /// implemented interfaces, with each member identified by its DispId.
    /// </summary>
    [Guid("32464E90-754E-4883-9707-1AE63B160DDC"), ClassInterface((short) 0), TypeLibType((short) 2), ComImport]
    public class CertificateClass : ICertificate, Certificate
    {
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020009)]
        public virtual extern string SignMessage([In, MarshalAs(UnmanagedType.BStr)] string msg, [ComAliasName("PTALib.OPTION"), In] PTALib.OPTION opt = OPTION.OUTPUT_BASE64);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000A)]
        public virtual extern void CreateFromStream([In, MarshalAs(UnmanagedType.BStr)] string stream);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetX509ExtByOID([In, MarshalAs(UnmanagedType.BStr)] string OID);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        public virtual extern string DecryptMessage([In, MarshalAs(UnmanagedType.BStr)] string p7msg, [In] int opt);
        /// <summary>
        /// opt and fileName are marked [Optional], and the signature gives neither of them a
        /// default value.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string ExportPKCS12([In, MarshalAs(UnmanagedType.BStr)] string password, [ComAliasName("PTALib.PKCS12_OPTION"), In, Optional] PTALib.PKCS12_OPTION opt, [Optional, MarshalAs(UnmanagedType.BStr), In] string fileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void View();
        /// <summary>
        /// opt defaults to the raw value 20 cast to OPTION rather than to a named member; that
        /// value is passed whenever a caller omits the argument.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string SignFile([MarshalAs(UnmanagedType.BStr), In] string fn, [ComAliasName("PTALib.OPTION"), In] PTALib.OPTION opt = ((PTALib.OPTION) 20));
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string SignMessageEx([In, MarshalAs(UnmanagedType.BStr)] string msg, [ComAliasName("PTALib.OPTION"), In] PTALib.OPTION opt = OPTION.OUTPUT_BASE64, [In] bool bFlag = false);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove();
        /// <summary>
        /// Each data argument is followed by its own int option, so InputData pairs with InputOPT
        /// and OutputData with OutputOPT; Decrypt, EncodePKCS7Sign and VerifySignature follow the
        /// same pattern.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(16), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string Encrypt([In, MarshalAs(UnmanagedType.BStr)] string InputData, [In] int InputOPT, [MarshalAs(UnmanagedType.BStr), In] string OutputData, [In] int OutputOPT);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(17), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string Decrypt([In, MarshalAs(UnmanagedType.BStr)] string InputData, [In] int InputOPT, [In, MarshalAs(UnmanagedType.BStr)] string OutputData, [In] int OutputOPT);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool DecryptFileEx([In, MarshalAs(UnmanagedType.BStr)] string srcFileName, [In, MarshalAs(UnmanagedType.BStr)] string destFileName, [In] int opt);
        /// <summary>
        /// SignMessage and SignMessageEx default to OUTPUT_BASE64, but this method defaults to
        /// OUTPUT_HEX.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string SignLogonData([MarshalAs(UnmanagedType.BStr), In] string msg, [ComAliasName("PTALib.OPTION"), In] PTALib.OPTION opt = OPTION.OUTPUT_HEX);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(18)]
        public virtual extern string EncodePKCS7Sign([In, MarshalAs(UnmanagedType.BStr)] string SignData, [In] int SignOPT, [MarshalAs(UnmanagedType.BStr), In] string ContentData, [In] int ContentOPT, [MarshalAs(UnmanagedType.BStr), In] string OutputData, [In] int OutputOPT);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SignFileEx([In, MarshalAs(UnmanagedType.BStr)] string srcFileName, [In, MarshalAs(UnmanagedType.BStr)] string destFileName, [ComAliasName("PTALib.OPTION"), In] PTALib.OPTION opt);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        public virtual extern bool CheckUKeyPIN([MarshalAs(UnmanagedType.BStr), In] string PIN);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveEx([In] int opt);
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x6002000B), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string GetEncodedCert([In, ComAliasName("PTALib.CERT_ENCODING")] PTALib.CERT_ENCODING enc = CERT_ENCODING.CERT_ENCODE_PEM);
        /// <summary>
        /// checkCRL is an int, not a bool, and defaults to 0; the result is the int the COM object
        /// returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000C)]
        public virtual extern int Verify([In] int checkCRL = 0);
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool VerifySignature([MarshalAs(UnmanagedType.BStr), In] string SignData, [In] int SignOPT, [MarshalAs(UnmanagedType.BStr), In] string ContentData, [In] int ContentOPT);
    }

    /// <summary>
    /// The only member this class declares is Clear, which the COM side identifies by DispId
    /// 0x60020000.
    /// </summary>
    [ClassInterface((short) 0), Guid("91A42E25-934D-480A-9470-ED4C375C2B59"), ComImport, TypeLibType((short) 2)]
    public class CertFilterClass : ICertFilter, CertFilter
    {
        [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
    }
}
