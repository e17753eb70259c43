/*
 * Redeclares the portal interop types under a separate namespace: a dispatch interface and a
 * creatable ActiveX coclass. They have the same members, DispIds and string marshalling as the
 * iSignaturePortalLib pair. The interface GUID equals _DiSignaturePortal's, so both managed
 * interfaces name one COM interface. The class GUID differs from iSignaturePortalClass's in its
 * final digit, so new iSignaturePortal_ZENVIROClass() activates a differently registered
 * component. Calls on the coclass go straight to the COM object, while calls through the interface
 * are dispatched by DispId.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace iSignaturePortal_ZENVIROLib
{
    /// <summary>
    /// As a dispinterface, each call is resolved by DispId through IDispatch::Invoke rather than by
    /// vtable slot. DispIds here must match the native component's type library.
    /// </summary>
    [ComImport()]
    [Guid("B117FC75-DA2B-44EE-B122-013748015068")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DiSignaturePortal_ZENVIRO
    {
        /// <summary>
        /// -552 is the standard ActiveX DISPID_ABOUTBOX.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        void AboutBox();

        /// <summary>
        /// The arguments are declared as wide strings. The returned BSTR becomes a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string WebRegisterKey([MarshalAs(UnmanagedType.LPWStr)] string strUserName, [MarshalAs(UnmanagedType.LPWStr)] string strKeyPin, int bJni, [MarshalAs(UnmanagedType.LPWStr)] string srtExt);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        int WebVerifyPin([MarshalAs(UnmanagedType.LPWStr)] string strKeyPin);

        /// <summary>
        /// Unlike its neighbours, this member declares both arguments as ANSI LPStr, which converts
        /// them through the system code page. Text outside that code page can be altered.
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
        /// The BSTR declaration on pData matches WebSaveUserData in iSignaturePortalLib.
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
        /// The bool has no MarshalAs and uses the default interop conversion.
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
    /// new on this ComImport class calls COM with the CLSID above and throws COMException when that
    /// class is not registered. FControl marks it as an ActiveX control. ComSourceInterfaces names
    /// _DiSignaturePortal_ZENVIROEvents as the event source interface.
    /// </summary>
    [ComImport]
    [Guid("C044E18E-417C-441C-8156-91D9F5544E03")]
    [ComSourceInterfaces("iSignaturePortal_ZENVIROLib._DiSignaturePortal_ZENVIROEvents\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    public class iSignaturePortal_ZENVIROClass : _DiSignaturePortal_ZENVIRO, iSignaturePortal_ZENVIRO, _DiSignaturePortal_ZENVIROEvents_Event
    {
        /// <summary>
        /// The members mirror _DiSignaturePortal_ZENVIRO one for one with matching DispIds. Update
        /// both together.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();

        /// <summary>
        /// extern with InternalCall means there is no managed body; the runtime routes the call to
        /// the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string WebRegisterKey([MarshalAs(UnmanagedType.LPWStr)] string strUserName, [MarshalAs(UnmanagedType.LPWStr)] string strKeyPin, int bJni, [MarshalAs(UnmanagedType.LPWStr)] string srtExt);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern int WebVerifyPin([MarshalAs(UnmanagedType.LPWStr)] string strKeyPin);

        /// <summary>
        /// This keeps the ANSI argument declarations of the interface's Web3DesCrypt.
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

        /// <summary>
        /// This matches the interface's BSTR argument declaration for pData.
        /// </summary>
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

        /// <summary>
        /// This must keep DispId 11 and the bool parameter of the interface member.
        /// </summary>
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
        /// DispId 14 is the highest in use. A new member needs a fresh DispId here and on
        /// _DiSignaturePortal_ZENVIRO.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string WebGet_CPUID();
    }
}
