/*
 * Declares the managed view of a COM object's outgoing events, which are delivered through
 * IDispatch, plus one delegate type per event for managed handlers. The COM object raises an event
 * by invoking the DispId set on an interface member. A sink that implements the interface receives
 * that call on the matching method and can forward it to a delegate with the same signature.
 * Nothing here holds state or has a body; every member is a declaration bound at run time.
 */
namespace XSPDFComSDKEpUDLib {
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	
	/// <summary>
	/// Because the interface is IDispatch-only, members are bound by DispId, not by position.
	/// Reordering them changes nothing, but changing a DispId would route that event to a different
	/// method or leave it unhandled.
	/// </summary>
	[ComImport()]
	[Guid("0D7A6BAB-E53D-4C51-A97B-A8BE5136FE1A")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _DXSPDFComSDKEpUDEvents {
		
		[DispId(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void AfterOpenFile();
		
		[DispId(2)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void AfterCloseFile();
		
		[DispId(3)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void AfterControlReady();
		
		[DispId(4)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void AfterUploadFile();
		
		[DispId(5)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void AfterDelSignature();
		
		[DispId(6)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void AfterSignPDF();
		
		/// <summary>
		/// DispId 11 is declared between 6 and 7, so ids need not be contiguous or sorted, only
		/// unique within the interface.
		/// </summary>
		[DispId(11)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void AfterAutoChageView();
		
		[DispId(7)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void AfterNormalSealBtnDown();
		
		/// <summary>
		/// The Ep_ events use a separate high range starting at 5022, so they are distinct members
		/// from the similarly named low-numbered events. A handler on AfterSignPDF does not receive
		/// Ep_AfterSignPDF.
		/// </summary>
		[DispId(5022)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Ep_AfterDelSignature();
		
		[DispId(5023)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Ep_AfterSignPDF();
		
		/// <summary>
		/// Unlike most events here, this one passes a string argument, marshaled as a
		/// null-terminated wide-character pointer. The matching delegate repeats the same MarshalAs
		/// so both signatures agree.
		/// </summary>
		[DispId(5030)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Ep_AfterAddComment([MarshalAs(UnmanagedType.LPWStr)] string bstrVal);
		
		[DispId(5031)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Ep_AfterDelComment([MarshalAs(UnmanagedType.LPWStr)] string bstrVal);
		
		[DispId(5039)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Ep_AfterControlReady();
		
		[DispId(5042)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Ep_AfterUpload();
		
		[DispId(8)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void AfterAddComment();
		
		/// <summary>
		/// AfterDelComment uses DispId 6008, which lies outside both the low range and the 50xx
		/// range used by the Ep_ events.
		/// </summary>
		[DispId(6008)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void AfterDelComment();
		
		[DispId(10)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void AfterUpdateCommentInfo();
	}
	
	/// <summary>
	/// Each delegate mirrors the signature of one event method. ComVisible(false) keeps these types
	/// out of what is exposed to COM, so only managed subscribers see them.
	/// </summary>
	[System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public delegate void _DXSPDFComSDKEpUDEvents_AfterAddCommentEventHandler();
	
	[System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public delegate void _DXSPDFComSDKEpUDEvents_AfterAutoChageViewEventHandler();
	
	[System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public delegate void _DXSPDFComSDKEpUDEvents_AfterCloseFileEventHandler();
	
	[System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public delegate void _DXSPDFComSDKEpUDEvents_AfterControlReadyEventHandler();
	
	[System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public delegate void _DXSPDFComSDKEpUDEvents_AfterDelCommentEventHandler();
	
	[System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public delegate void _DXSPDFComSDKEpUDEvents_AfterDelSignatureEventHandler();
	
	[System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public delegate void _DXSPDFComSDKEpUDEvents_AfterNormalSealBtnDownEventHandler();
	
	[System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public delegate void _DXSPDFComSDKEpUDEvents_AfterOpenFileEventHandler();
	
	[System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public delegate void _DXSPDFComSDKEpUDEvents_AfterSignPDFEventHandler();
	
	[System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public delegate void _DXSPDFComSDKEpUDEvents_AfterUpdateCommentInfoEventHandler();
	
	[System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public delegate void _DXSPDFComSDKEpUDEvents_AfterUploadFileEventHandler();
	
	/// <summary>
	/// This delegate carries the same string parameter and marshaling as Ep_AfterAddComment in the
	/// interface, so it can be invoked directly with the value the sink receives.
	/// </summary>
	[System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public delegate void _DXSPDFComSDKEpUDEvents_Ep_AfterAddCommentEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string bstrVal);
	
	[System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public delegate void _DXSPDFComSDKEpUDEvents_Ep_AfterControlReadyEventHandler();
	
	[System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public delegate void _DXSPDFComSDKEpUDEvents_Ep_AfterDelCommentEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string bstrVal);
	
	[System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public delegate void _DXSPDFComSDKEpUDEvents_Ep_AfterDelSignatureEventHandler();
	
	[System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public delegate void _DXSPDFComSDKEpUDEvents_Ep_AfterSignPDFEventHandler();
	
	[System.Runtime.InteropServices.ComVisibleAttribute(false)]
	public delegate void _DXSPDFComSDKEpUDEvents_Ep_AfterUploadEventHandler();
}
