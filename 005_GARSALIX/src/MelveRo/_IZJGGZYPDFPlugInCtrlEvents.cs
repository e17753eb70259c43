/*
 * Declares the IDispatch event interface that a COM control fires; each DispId routes an incoming
 * dispatch call to the matching method.
 */
using System.Runtime.InteropServices;

namespace MelveRo
{
	[Guid("3C9A07DE-9BBA-40FB-B528-F7D161CE52CB")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface _IZJGGZYPDFPlugInCtrlEvents
	{
		[DispId(1)]
		void Ep_AfterControlReady();

		[DispId(2)]
		void Ep_AfterDelSignature();

		[DispId(3)]
		void Ep_AfterSignPDF();

		/// <summary>
		/// Comment events carry one string, marshalled from a COM BSTR.
		/// </summary>
		[DispId(4)]
		void Ep_AfterAddComment([MarshalAs(UnmanagedType.BStr)] string bstrVal);

		[DispId(5)]
		void Ep_AfterDelComment([MarshalAs(UnmanagedType.BStr)] string bstrVal);

		[DispId(6)]
		void Ep_AfterUpload();
	}
}
