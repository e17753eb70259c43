/*
 * Declares managed wrappers for three COM classes, a certificate path builder, a certificate
 * verifier and a certificate object, so .NET code can call a native PKI component. Each class is
 * ComImport with a fixed CLSID: constructing one with new makes the runtime create the registered
 * COM object, and each extern method has no managed body, so every call is marshalled to that
 * native instance. Certificates pass between the classes as interface pointers, variable data
 * travels as VARIANTs (object marked MarshalAs Struct) and text as BSTRs. Whatever state the calls
 * build up lives in the native instances, not in these declarations.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WeltanoPkiLib
{
    /// <summary>
    /// The Guid is the CLSID used at creation, FCanCreate marks the class as creatable, and
    /// ClassInterfaceType.None means no extra class interface is generated, so members are reached
    /// through the interfaces listed after the colon.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("DD131596-5AB5-415B-9099-A9246E9064C3")]
    public class CertPathClass : ICertPath, CertPath
    {

        /// <summary>
        /// In COM interop a bool return is marshalled as a VARIANT_BOOL by default, and cert
        /// crosses as an interface pointer, so a CertificateClass instance can be passed as it is.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Build([MarshalAs(UnmanagedType.Interface), In] Certificate cert);

        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetCertificateCount();

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Certificate GetCertificate([In] int index);

        /// <summary>
        /// C# callers may leave out flag, and 0 is then passed; the int result is whatever the
        /// native method returns.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Verify([MarshalAs(UnmanagedType.Interface), In] Certificate cert, [In] int flag = 0);
        
        /// <summary>
        /// crl is wrapped in a VARIANT, so its runtime type decides what the native side receives;
        /// a byte[] becomes a VARIANT holding a SAFEARRAY of bytes.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int VerifyWithCRL([MarshalAs(UnmanagedType.Interface), In] Certificate cert, [MarshalAs(UnmanagedType.Struct), In] object crl);

        /// <summary>
        /// ocspurl is sent as a BSTR, and ocspcert carries Optional, so callers may omit it.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int VerifyWithOCSP([MarshalAs(UnmanagedType.Interface), In] Certificate cert, [MarshalAs(UnmanagedType.BStr), In] string ocspurl, [MarshalAs(UnmanagedType.Struct), In, Optional] object ocspcert);
        
        /// <summary>
        /// The DateTime comes back through COM as an OLE Automation DATE value and is converted to
        /// a DateTime by the marshaller.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern DateTime GetRevokeTime();
        
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetRevokeReason();
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("715A9BA1-7189-49A3-9C04-87948536A480")]
    public class CertVerifyClass : ICertVerify, CertVerify
    {

        /// <summary>
        /// Returns nothing, so the certificate it is given only has an effect inside this native
        /// verifier instance.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddRootCert([MarshalAs(UnmanagedType.Interface), In] Certificate cert);
        
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddCACert([MarshalAs(UnmanagedType.Interface), In] Certificate cert);

        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddCRL([MarshalAs(UnmanagedType.Struct), In] object crl);

        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddOCSP([MarshalAs(UnmanagedType.Struct), In] object ocspResp, [MarshalAs(UnmanagedType.Struct), In, Optional] object ocspcert);
       
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Verify([MarshalAs(UnmanagedType.Interface), In] Certificate cert);
        
        /// <summary>
        /// Unlike CertPathClass.GetRevokeTime, the result is written through a ref parameter, so
        /// the caller must pass an initialized DateTime variable.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetRevokeTime(ref DateTime pVal);
        
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetRevokeReason();
       
        /// <summary>
        /// time crosses in the same OLE Automation DATE form used for revocation times.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetVerifyTime([In] DateTime time);
        
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetParam([MarshalAs(UnmanagedType.BStr), In] string param);
        
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetCertificateCount();

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern Certificate GetCertificate([In] int index);
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("15291390-5D15-430C-B3F8-561FC11F48B0"), ClassInterface(ClassInterfaceType.None)]
    public class CertificateClass : ICertificate, Certificate
    {

        /// <summary>
        /// Type is a plain int whose meaning is fixed natively; the result is a VARIANT unwrapped
        /// into object, so callers cast it to the runtime type they actually receive.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Encode([In] int Type);
     
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Decode([MarshalAs(UnmanagedType.Struct), In] object cert);
        
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Sign([In] int algo, [MarshalAs(UnmanagedType.Struct), In] object tbs);

        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Verify([In] int algo, [MarshalAs(UnmanagedType.Struct), In] object tbs, [MarshalAs(UnmanagedType.Struct), In] object signature);

        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Encrypt([In] int algo, [MarshalAs(UnmanagedType.Struct), In] object clear);
       
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object Decrypt([In] int algo, [MarshalAs(UnmanagedType.Struct), In] object cipher);
     
        /// <summary>
        /// DispIds are the identifiers used for late-bound IDispatch calls; 0x10 is 16, continuing
        /// straight on from 15 above.
        /// </summary>
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetDefaultCertificate([In] int purpose);

        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetDefaultCertificate([In] int purpose);

        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool HasPrivateKey();

        /// <summary>
        /// pwd is sent as a BSTR and the result is an interface pointer wrapped as keypair.
        /// </summary>
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern keypair GetKeyPair([In, MarshalAs(UnmanagedType.BStr)] string pwd, [In] int flag, [In] int purpose);
        
        /// <summary>
        /// 20 in decimal is 0x14, so this entry sits between 0x13 and 0x15 in the same run.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetStringInfo([In] int id);

        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Display();
        
        [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetExtension([MarshalAs(UnmanagedType.BStr), In] string oid);
     
        [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetIntInfo([In] int id);
      
        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool VerifyPwd([MarshalAs(UnmanagedType.BStr), In] string pwd);
     
        [DispId(0x19), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetKeyPair([MarshalAs(UnmanagedType.Interface), In] keypair keypair);
        
        /// <summary>
        /// Type and filter are both sent as BSTRs, and callers may leave out filter.
        /// </summary>
        [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Select([MarshalAs(UnmanagedType.BStr), In] string Type, [MarshalAs(UnmanagedType.BStr), In] string filter = "");
        
        /// <summary>
        /// verifyValidity is an extra bool that Verify lacks, marshalled as a VARIANT_BOOL like the
        /// return value.
        /// </summary>
        [DispId(0x1b), MethodImpl(MethodImplOptions.InternalCall)]
        
        public virtual extern bool VerifyEx([In] int algo, [MarshalAs(UnmanagedType.Struct), In] object tbs, [MarshalAs(UnmanagedType.Struct), In] object signature, [In] bool verifyValidity);
       
        [DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetStringArrayInfo([In] int id);
       
        /// <summary>
        /// 44 is 0x2c and 45 is 0x2d, so these two begin a second run that goes on with 0x2e and
        /// 0x2f below.
        /// </summary>
        [DispId(44), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetStringExtension([MarshalAs(UnmanagedType.BStr), In] string extOid);
      
        [DispId(45), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Match([MarshalAs(UnmanagedType.BStr), In] string expr);
       
        [DispId(0x2e), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Equal([MarshalAs(UnmanagedType.Interface), In] Certificate cert);
      
        /// <summary>
        /// Both arguments are plain ints, and the result is a VARIANT whose runtime type the caller
        /// has to check.
        /// </summary>
        [DispId(0x2f), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetHashStringInfo([In] int algo, [In] int id);

    }
}
