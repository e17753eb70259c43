/*
 * Managed declarations for a COM PDF viewer control: an interface and a creatable class that read
 * a signature's status codes, certificate details and signing time, the dispatch interface the
 * control calls to raise events, and one delegate per event. No member has a managed body. The
 * runtime's COM interop forwards every call to the native object and converts .NET strings to and
 * from BSTRs. GUIDs, DispIds and member order must match the native type library, because the
 * runtime binds by them and not by names.
 */
namespace PDFViewerLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// This is a dual interface, so callers reach it either through the vtable or through
    /// IDispatch. Both the member order (vtable slots) and each DispId must stay as declared,
    /// because inserting or reordering members shifts the slots and calls the wrong native method.
    /// </summary>
    [ComImport, Guid("0ED56A84-2844-4E3C-A073-EC782F9BA058"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IPDFSignature
    {
        /// <summary>
        /// The status getters return the native integer code as is, with no mapping to an enum on
        /// the managed side.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetSignatureStatus();
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetSignCertStatus();
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetTimestampStatus();
        /// <summary>
        /// The argument goes out as an [In] BSTR, so nothing the native side writes into it comes
        /// back. The returned BSTR arrives as a managed string.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSignCertInfo([In, MarshalAs(UnmanagedType.BStr)] string strType);
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTSACertInfo([In, MarshalAs(UnmanagedType.BStr)] string strType);
        /// <summary>
        /// The optional argument is typed object and marshaled as a VARIANT, so unlike the
        /// BSTR-only info getters it accepts any value a VARIANT can hold.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSignTime([In, Optional, MarshalAs(UnmanagedType.Struct)] object strType);
    }

    /// <summary>
    /// This is a pure dispatch interface: the control raises each event through IDispatch::Invoke
    /// by DispId. Here the DispIds, not the member order, decide which method runs, and a managed
    /// sink must keep the same DispIds.
    /// </summary>
    [ComImport, Guid("34F31DCD-108F-4A6B-BC30-BA6253075940"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IAxPDFViewerEvents
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void NotifyCtrlReady();
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void NotifyDragRect(int nPageNo, float x0, float y0, float x1, float y1);
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void NotifyClickPoint(int nPageNo, float x, float y);
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void NotifyClickField([MarshalAs(UnmanagedType.BStr)] string strFieldName);
        /// <summary>
        /// The last parameter is passed by reference, so whatever string the handler assigns to it
        /// goes back to the control as a BSTR once the call returns. A handler that leaves it
        /// unchanged hands back the value it received.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void NotifySignHash([MarshalAs(UnmanagedType.BStr)] string strSignAlg, [MarshalAs(UnmanagedType.BStr)] string strHashAlg, [MarshalAs(UnmanagedType.BStr)] string strBase64Hash, bool bAttached, [MarshalAs(UnmanagedType.BStr)] string strUserParam, [MarshalAs(UnmanagedType.BStr)] ref string pstrRetSignature);
        /// <summary>
        /// The flag is passed by reference, so the control reads whatever value the handler leaves
        /// in it once the call returns.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void NotifyPreRemoveSignature([MarshalAs(UnmanagedType.BStr)] string strSubjectDN, [MarshalAs(UnmanagedType.BStr)] string strIssuerDN, [MarshalAs(UnmanagedType.BStr)] string strCertSN, [MarshalAs(UnmanagedType.BStr)] string strAlgorithm, [MarshalAs(UnmanagedType.BStr)] string strFieldName, ref bool pbAuthorized);
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void NotifySignatureRemoved([MarshalAs(UnmanagedType.BStr)] string strSubjectDN, [MarshalAs(UnmanagedType.BStr)] string strIssuerDN, [MarshalAs(UnmanagedType.BStr)] string strCertSN, [MarshalAs(UnmanagedType.BStr)] string strAlgorithm, [MarshalAs(UnmanagedType.BStr)] string strFieldName);
        /// <summary>
        /// The second parameter is a single 16-bit value passed by reference, not a string, so a
        /// handler reads and writes only that one value.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void NotifyConfirmSigning(int nIndex, ref ushort wszIdentifier);
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void NotifyUserSigned(int nSignMode, [MarshalAs(UnmanagedType.BStr)] string strSubjectDN, [MarshalAs(UnmanagedType.BStr)] string strIssuerDN, [MarshalAs(UnmanagedType.BStr)] string strCertSN, [MarshalAs(UnmanagedType.BStr)] string strAlgorithm, int nReserved, [MarshalAs(UnmanagedType.BStr)] string strReserved);
    }

    /// <summary>
    /// Constructing this class with new makes the runtime create the native object from this CLSID
    /// and bind the calls below to it. ClassInterfaceType.None means no class interface is
    /// generated for it.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("0E8972BB-044F-403F-A524-F7546A1E03E8")]
    public class PDFSignatureClass : IPDFSignature, PDFSignature
    {
        /// <summary>
        /// Each extern member repeats an IPDFSignature member with the same DispId, so calls
        /// through the class and calls through the interface reach the same native method.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public extern virtual int GetSignatureStatus();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public extern virtual int GetSignCertStatus();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public extern virtual int GetTimestampStatus();
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string GetSignCertInfo([In, MarshalAs(UnmanagedType.BStr)] string strType);
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string GetTSACertInfo([In, MarshalAs(UnmanagedType.BStr)] string strType);
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public extern virtual string GetSignTime([In, Optional, MarshalAs(UnmanagedType.Struct)] object strType);
    }

    /// <summary>
    /// These delegates are hidden from COM. Each one matches an event-interface method parameter
    /// for parameter, including its marshaling, so a handler with that signature can receive the
    /// event.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAxPDFViewerEvents_NotifyClickFieldEventHandler([MarshalAs(UnmanagedType.BStr)] string strFieldName);

    [ComVisible(false)]
    public delegate void _IAxPDFViewerEvents_NotifyClickPointEventHandler(int nPageNo, float x, float y);

    [ComVisible(false)]
    public delegate void _IAxPDFViewerEvents_NotifyConfirmSigningEventHandler(int nIndex, ref ushort wszIdentifier);

    [ComVisible(false)]
    public delegate void _IAxPDFViewerEvents_NotifyCtrlReadyEventHandler();

    [ComVisible(false)]
    public delegate void _IAxPDFViewerEvents_NotifyDragRectEventHandler(int nPageNo, float x0, float y0, float x1, float y1);

    [ComVisible(false)]
    public delegate void _IAxPDFViewerEvents_NotifyPreRemoveSignatureEventHandler([MarshalAs(UnmanagedType.BStr)] string strSubjectDN, [MarshalAs(UnmanagedType.BStr)] string strIssuerDN, [MarshalAs(UnmanagedType.BStr)] string strCertSN, [MarshalAs(UnmanagedType.BStr)] string strAlgorithm, [MarshalAs(UnmanagedType.BStr)] string strFieldName, ref bool pbAuthorized);

    /// <summary>
    /// As in the sink method, the ref string lets a handler pass a value back after it returns.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IAxPDFViewerEvents_NotifySignHashEventHandler([MarshalAs(UnmanagedType.BStr)] string strSignAlg, [MarshalAs(UnmanagedType.BStr)] string strHashAlg, [MarshalAs(UnmanagedType.BStr)] string strBase64Hash, bool bAttached, [MarshalAs(UnmanagedType.BStr)] string strUserParam, [MarshalAs(UnmanagedType.BStr)] ref string pstrRetSignature);

    [ComVisible(false)]
    public delegate void _IAxPDFViewerEvents_NotifySignatureRemovedEventHandler([MarshalAs(UnmanagedType.BStr)] string strSubjectDN, [MarshalAs(UnmanagedType.BStr)] string strIssuerDN, [MarshalAs(UnmanagedType.BStr)] string strCertSN, [MarshalAs(UnmanagedType.BStr)] string strAlgorithm, [MarshalAs(UnmanagedType.BStr)] string strFieldName);

    [ComVisible(false)]
    public delegate void _IAxPDFViewerEvents_NotifyUserSignedEventHandler(int nSignMode, [MarshalAs(UnmanagedType.BStr)] string strSubjectDN, [MarshalAs(UnmanagedType.BStr)] string strIssuerDN, [MarshalAs(UnmanagedType.BStr)] string strCertSN, [MarshalAs(UnmanagedType.BStr)] string strAlgorithm, int nReserved, [MarshalAs(UnmanagedType.BStr)] string strReserved);
}
