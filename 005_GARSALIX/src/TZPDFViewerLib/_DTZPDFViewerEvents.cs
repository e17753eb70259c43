/*
 * Declares the outgoing event interface of a COM PDF viewer control, so a .NET host can receive
 * its load, open, sign, comment and upload notifications. The interface is dispatch-only, so each
 * event arrives through IDispatch::Invoke and is matched by its DispId, 1 to 0x12, rather than by
 * its position in the list. Those numbers must therefore stay in step with the control. Most
 * events carry no data, two pass a BSTR marshaled to a string, and one passes a late-bound object.
 * The delegate types elsewhere in this namespace mirror these signatures one for one.
 */
namespace TZPDFViewerLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid must match the control's source interface, or its connection point will not accept
    /// this sink. ComImport means the runtime supplies the implementation.
    /// </summary>
    [Guid("20582FC1-5712-491E-B08A-E3CE4B75CFC8"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType((short) 0x1000), ComImport]
    public interface _DTZPDFViewerEvents
    {
        /// <summary>
        /// PreserveSig together with InternalCall and the Runtime code type marks these members as
        /// COM stubs with no managed bodies.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void OnTZPdfViewerLoad();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void OnTZPdfOpened();
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnTZPdfSignComplete();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        void AfterControlReady();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        void AfterOpenFile();
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AfterCloseFile();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        void AfterSignPDF();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        void AfterDelSignature();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        void AfterAddComment();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        void AfterDelComment();
        [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AfterUpdateCommentInfo();
        [DispId(12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Ep_AfterDelSignature();
        [DispId(13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Ep_AfterSignPDF();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
        void Ep_AfterDelComment([MarshalAs(UnmanagedType.BStr)] string bstrVal);
        [DispId(15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Ep_AfterAddComment([MarshalAs(UnmanagedType.BStr)] string bstrVal);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10)]
        void Ep_AfterControlReady();
        [DispId(0x11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Ep_AfterUpload();
        /// <summary>
        /// sp crosses as an IDispatch pointer, so the handler gets a late-bound object and must
        /// call into it through reflection or dynamic.
        /// </summary>
        [DispId(0x12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BeforeSignPdf([MarshalAs(UnmanagedType.IDispatch)] object sp);
    }
}
