/*
 * Declares COM interop types for a native signature portal ActiveX component: a two-value enum, a
 * dispatch interface, and a creatable coclass. The interface and the coclass both expose AboutBox
 * and the members with DispIds 1 through 14. No method here has a managed body. A call on
 * iSignaturePortalClass is forwarded by the runtime to the registered COM object, and a call made
 * through _DiSignaturePortal is late-bound via IDispatch using the member's DispId.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace iSignatureManage
{
    /// <summary>
    /// The GUID fixes the enum's identity in COM type information. Native code sees only the
    /// numeric values, so renumbering xsFile or xsText changes their meaning across the boundary.
    /// </summary>
    [Guid("70BB3E2A-A267-453B-854D-44080128F3C4")]
    public enum TxXMLSource
    {
        /// <summary>
        /// Zero is the default of any enum, so an uninitialised TxXMLSource field reads as xsFile.
        /// </summary>
        xsFile = 0,
        xsText = 1,
    }
}

namespace iSignaturePortalLib
{
    /// <summary>
    /// InterfaceIsIDispatch makes this a dispinterface, so every call goes through
    /// IDispatch::Invoke with the member's DispId. Member order here is therefore irrelevant, but
    /// each DispId must equal the native one. The GUID is the IID used when a COM object is cast to
    /// this type.
    /// </summary>
    [ComImport]
    [Guid("B117FC75-DA2B-44EE-B122-013748015068")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DiSignaturePortal
    {
        /// <summary>
        /// -552 is the standard ActiveX DISPID_ABOUTBOX, so the control displays its own About
        /// dialog.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        void AboutBox();

        /// <summary>
        /// The string arguments are declared as wide (UTF-16) strings. The BSTR result is copied by
        /// the marshaller into a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string WebRegisterKey([MarshalAs(UnmanagedType.LPWStr)] string strUserName, [MarshalAs(UnmanagedType.LPWStr)] string strKeyPin, int bJni, [MarshalAs(UnmanagedType.LPWStr)] string srtExt);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        int WebVerifyPin([MarshalAs(UnmanagedType.LPWStr)] string strKeyPin);

        /// <summary>
        /// This is the only member whose arguments are declared as LPStr, meaning ANSI strings in
        /// the system code page. Characters outside that code page may not survive the conversion.
        /// Data and result are both strings, not byte arrays.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Web3DesCrypt([MarshalAs(UnmanagedType.LPStr)] string pCryptData, [MarshalAs(UnmanagedType.LPStr)] string pKeyPin);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string WebGetUserName([MarshalAs(UnmanagedType.LPWStr)] string strKeyPin);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string WebHashData([MarshalAs(UnmanagedType.LPWStr)] string pHashData);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string WebGetKeySn();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        int WebChangeUserPin([MarshalAs(UnmanagedType.LPWStr)] string strOldPin, [MarshalAs(UnmanagedType.LPWStr)] string strNewPin);

        /// <summary>
        /// pData is declared as a BSTR, unlike the LPWStr arguments of the other members. The
        /// result is an int, not data.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        int WebSaveUserData([MarshalAs(UnmanagedType.BStr)] string pData);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string WebGetUserData();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        int WebKeyExist();

        /// <summary>
        /// No MarshalAs is given here, so the default interop conversion for bool applies.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        void WebShowInternalMsg(bool ShowMsg);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(12)]
        int WebGetErrorCode();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string WebGet_IDEID();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string WebGet_CPUID();
    }

    /// <summary>
    /// Because the class has ComImport and a GUID, new iSignaturePortalClass() asks COM to create
    /// the object registered under that CLSID, and it throws COMException if none is registered.
    /// ClassInterface None means no class interface is generated, so callers use the implemented
    /// interfaces. ComSourceInterfaces names the event interface that event handlers connect to.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("iSignaturePortalLib._DiSignaturePortalEvents\0")]
    [Guid("C044E18E-417C-441C-8156-91D9F5544E02")]
    public class iSignaturePortalClass : _DiSignaturePortal, iSignaturePortal, _DiSignaturePortalEvents_Event
    {
        /// <summary>
        /// Each member is extern with InternalCall, so the runtime forwards it to the COM object.
        /// Its DispId must stay equal to the one on _DiSignaturePortal.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string WebRegisterKey([MarshalAs(UnmanagedType.LPWStr)] string strUserName, [MarshalAs(UnmanagedType.LPWStr)] string strKeyPin, int bJni, [MarshalAs(UnmanagedType.LPWStr)] string srtExt);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern int WebVerifyPin([MarshalAs(UnmanagedType.LPWStr)] string strKeyPin);

        /// <summary>
        /// This keeps the same ANSI declarations as the interface's Web3DesCrypt; change both
        /// together.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Web3DesCrypt([MarshalAs(UnmanagedType.LPStr)] string pCryptData, [MarshalAs(UnmanagedType.LPStr)] string pKeyPin);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string WebGetUserName([MarshalAs(UnmanagedType.LPWStr)] string strKeyPin);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string WebHashData([MarshalAs(UnmanagedType.LPWStr)] string pHashData);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string WebGetKeySn();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern int WebChangeUserPin([MarshalAs(UnmanagedType.LPWStr)] string strOldPin, [MarshalAs(UnmanagedType.LPWStr)] string strNewPin);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern int WebSaveUserData([MarshalAs(UnmanagedType.BStr)] string pData);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string WebGetUserData();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern int WebKeyExist();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern void WebShowInternalMsg(bool ShowMsg);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern int WebGetErrorCode();

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string WebGet_IDEID();

        /// <summary>
        /// DispId 14 is the highest in use. A new member needs an unused DispId here and on
        /// _DiSignaturePortal.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string WebGet_CPUID();
    }
}
