/*
 * Declares COM interop wrappers for two native components: DravaRel's creatable CertXClass with
 * its dual interface ICertX, and ElveLor's creatable VALLEMEX_FUN_GTClass with its IDispatch-only
 * interface _DFJCA_FUN_GT and an event source. Each class is ComImport with extern InternalCall
 * members, so new activates the registered COM object by GUID and every call is forwarded to it.
 * Strings cross as BSTRs, ints as 32-bit values, shorts as 16-bit values and bools as
 * VARIANT_BOOL. Each class repeats its interface's DispIds, so calling through either reaches the
 * same native member.
 */
namespace DravaRel
{
    using System;
    using System.CodeDom.Compiler;
    using System.Windows.Forms;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so callers reach the members
    /// through the implemented interfaces. FCanCreate makes the coclass creatable, so new
    /// CertXClass() throws a COMException if the GUID is not registered on the machine.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("F6DC3803-99DF-4B17-B256-65848D61F723"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class CertXClass : ICertX, CertX
    {
        /// <summary>
        /// DevicePort is passed by value as a 32-bit int, and the BSTR result is copied into a
        /// managed string. Without PreserveSig, a failing HRESULT surfaces as a COMException rather
        /// than as a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Alvorio_GetDevCompany([In] int DevicePort);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Alvorio_GetDevSN([In] int DevicePort);
        /// <summary>
        /// The int result arrives unchanged from the COM method, and nothing here turns it into a
        /// bool or an exception, so callers must compare it themselves.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Alvorio_GetDevCertNum([In] int DevicePort);
        /// <summary>
        /// This method, Alvorio_CreateComname and Alvorio_InitKey take no arguments, so whatever
        /// they act on is held by the COM object, not passed from managed code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern int Alvorio_CreateApplication();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        public virtual extern int Alvorio_CreateComname();
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Alvorio_GenECCKeyPair();
        /// <summary>
        /// bSignFlag is a plain 32-bit int, not a marshalled bool. szCert goes in as a BSTR marked
        /// In, so nothing is copied back from the native side.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Alvorio_ImportCertificate([In] int bSignFlag, [MarshalAs(UnmanagedType.BStr), In] string szCert);
        /// <summary>
        /// The argument is marshalled as a BSTR, so any binary data must already be represented as
        /// a string before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern int Alvorio_ImportECCKeyPair([MarshalAs(UnmanagedType.BStr), In] string pEnvelopedKeyBlob);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern int Alvorio_InitKey();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        public virtual extern int Alvorio_WriteFile([In, MarshalAs(UnmanagedType.BStr)] string strFileName, [In, MarshalAs(UnmanagedType.BStr)] string strStampInfo);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        public virtual extern int Alvorio_DeleteFile([MarshalAs(UnmanagedType.BStr), In] string strFileName);
        /// <summary>
        /// Returns an int rather than a bool, so the native value arrives unconverted and the
        /// caller decides what each value means.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        public virtual extern int Alvorio_IsUKIn();
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Alvorio_GetStampInfo();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        public virtual extern int Alvorio_IsFileExits([MarshalAs(UnmanagedType.BStr), In] string strFileName);
        /// <summary>
        /// DispId 15 is the last slot in ICertX; like Alvorio_GetStampInfo, this method takes no
        /// arguments and returns a BSTR.
        /// </summary>
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Alvorio_GetStampInfoExt();
    }

    /// <summary>
    /// With no InterfaceType attribute, the runtime treats ICertX as a dual interface, and
    /// early-bound calls go through the vtable in declaration order. The members must keep the
    /// order of the native type library, because moving or inserting one shifts every later slot.
    /// </summary>
    [ComImport, Guid("19BC965A-7BC0-435A-9095-BE95CDE7AD59"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface ICertX
    {
        /// <summary>
        /// DispIds here run from 1 to 15 in vtable order and match those on CertXClass, which keeps
        /// late-bound and early-bound calls on the same native method.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Alvorio_GetDevCompany([In] int DevicePort);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Alvorio_GetDevSN([In] int DevicePort);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        int Alvorio_GetDevCertNum([In] int DevicePort);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        int Alvorio_CreateApplication();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        int Alvorio_CreateComname();
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Alvorio_GenECCKeyPair();
        /// <summary>
        /// The signature must stay identical to the one on CertXClass, including the In and
        /// MarshalAs attributes. A type mismatch breaks compilation, but an attribute mismatch
        /// would go unnoticed.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        int Alvorio_ImportCertificate([In] int bSignFlag, [In, MarshalAs(UnmanagedType.BStr)] string szCert);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        int Alvorio_ImportECCKeyPair([In, MarshalAs(UnmanagedType.BStr)] string pEnvelopedKeyBlob);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        int Alvorio_InitKey();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        int Alvorio_WriteFile([In, MarshalAs(UnmanagedType.BStr)] string strFileName, [In, MarshalAs(UnmanagedType.BStr)] string strStampInfo);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        int Alvorio_DeleteFile([MarshalAs(UnmanagedType.BStr), In] string strFileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        int Alvorio_IsUKIn();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Alvorio_GetStampInfo();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        int Alvorio_IsFileExits([MarshalAs(UnmanagedType.BStr), In] string strFileName);
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Alvorio_GetStampInfoExt();
    }
}

namespace ElveLor
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComSourceInterfaces names the event interface by its full type name, with the null character
    /// ending the list. The runtime uses it to connect managed handlers, exposed through
    /// _DFJCA_FUN_GTEvents_Event, to the COM object's connection point.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), Guid("01419D2B-9ED5-4FB7-803F-27CC07F35384"), ComSourceInterfaces("ElveLor._DFJCA_FUN_GTEvents\0"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class VALLEMEX_FUN_GTClass : _DFJCA_FUN_GT, VALLEMEX_FUN_GT, _DFJCA_FUN_GTEvents_Event
    {
        /// <summary>
        /// The pin string is sent as a BSTR, and the bool result is marshalled from a COM
        /// VARIANT_BOOL, so VARIANT_TRUE and VARIANT_FALSE map to true and false.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool VALLEMEX_OpenKey([MarshalAs(UnmanagedType.BStr)] string pin);
        /// <summary>
        /// Closes the key session opened by VALLEMEX_OpenKey; calls that use the key are meant to
        /// fall between the two.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void VALLEMEX_CloseKey();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string VALLEMEX_GetKeySerial();
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string VALLEMEX_GetKeyCN();
        /// <summary>
        /// certid is a 16-bit short, marshalled as VT_I2, so 32767 is the largest value this
        /// signature can carry.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string VALLEMEX_ExportUserCert(short certid);
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string VALLEMEX_GetCertNotAfter();
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string VALLEMEX_GetCertKeyID();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string VALLEMEX_GetKeyDevID();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string VALLEMEX_GetIssuerDN();
        /// <summary>
        /// orgtxt goes in as a BSTR, so the input must already be a string, and the result is
        /// whatever text the native method returns.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string VALLEMEX_XSignData([MarshalAs(UnmanagedType.BStr)] string orgtxt);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
        public virtual extern bool VALLEMEX_XVerifySign([MarshalAs(UnmanagedType.BStr)] string signdata, [MarshalAs(UnmanagedType.BStr)] string signcert);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(12)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string VALLEMEX_XSignFile([MarshalAs(UnmanagedType.BStr)] string filePath);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string VALLEMEX_EncryptByPubkey([MarshalAs(UnmanagedType.BStr)] string cert, [MarshalAs(UnmanagedType.BStr)] string orgData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(14)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string VALLEMEX_DecryptDataByPrivateKey([MarshalAs(UnmanagedType.BStr)] string encdata);
        /// <summary>
        /// time is a 16-bit short, so 32767 is the largest value a caller can pass.
        /// </summary>
        [DispId(15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void VALLEMEX_SetRememberPin(short time);
    }

    /// <summary>
    /// InterfaceIsIDispatch makes every call late-bound through IDispatch::Invoke by DispId. Member
    /// order here does not matter, but each DispId must match the native dispinterface and
    /// VALLEMEX_FUN_GTClass.
    /// </summary>
    [ComImport, Guid("5A9A5BCD-480D-4493-89ED-AFB581A6D2F0"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DFJCA_FUN_GT
    {
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool VALLEMEX_OpenKey([MarshalAs(UnmanagedType.BStr)] string pin);
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void VALLEMEX_CloseKey();
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string VALLEMEX_GetKeySerial();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string VALLEMEX_GetKeyCN();
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string VALLEMEX_ExportUserCert(short certid);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string VALLEMEX_GetCertNotAfter();
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string VALLEMEX_GetCertKeyID();
        [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string VALLEMEX_GetKeyDevID();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string VALLEMEX_GetIssuerDN();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string VALLEMEX_XSignData([MarshalAs(UnmanagedType.BStr)] string orgtxt);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
        bool VALLEMEX_XVerifySign([MarshalAs(UnmanagedType.BStr)] string signdata, [MarshalAs(UnmanagedType.BStr)] string signcert);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(12)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string VALLEMEX_XSignFile([MarshalAs(UnmanagedType.BStr)] string filePath);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string VALLEMEX_EncryptByPubkey([MarshalAs(UnmanagedType.BStr)] string cert, [MarshalAs(UnmanagedType.BStr)] string orgData);
        [DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string VALLEMEX_DecryptDataByPrivateKey([MarshalAs(UnmanagedType.BStr)] string encdata);
        [DispId(15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void VALLEMEX_SetRememberPin(short time);
    }
}
