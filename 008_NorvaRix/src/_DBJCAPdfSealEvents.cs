/*
 * Declares the dispatch-only COM event interface through which a PDF sealing component reports
 * signing, removal and verification outcomes as integers, and parallel-signing outcomes as a JSON
 * string.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace NorvaRix
{
	/// <summary>
	/// Because the interface is IDispatch-only, events arrive through Invoke keyed by DispId, so
	/// each DispId (1 to 4) must stay matched to the component's event numbering.
	/// </summary>
	[ComImport]
	[Guid("8442AAA8-310B-49CC-8860-315E094D2715")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface _DBJCAPdfSealEvents
	{
		/// <summary>
		/// PDF签名后，推送出来的消息的事件
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void PdfSignedEvent(int signResult);

		/// <summary>
		/// PDF移除后，推送出来的消息的事件
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void PdfRemovedEvent(int removeResult);

		/// <summary>
		/// 验证PDF签名时，推送出来的消息的事件
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void PdfVerifyEvent(int verifyResult);

		/// <summary>
		/// 批量签名完成后，推送出来的消息的事件
		/// </summary>
		[DispId(4)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void PdfParallelSignedEvent([MarshalAs(UnmanagedType.BStr)] string signInfoJsonResult);
	}
}
