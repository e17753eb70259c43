/*
 * Handler matching Ep_AfterDelComment's signature, kept out of COM by ComVisible(false).
 */
using System.Runtime.InteropServices;

namespace MelveRo
{
	[ComVisible(false)]
	public delegate void _IZJGGZYPDFPlugInCtrlEvents_Ep_AfterDelCommentEventHandler([MarshalAs(UnmanagedType.BStr)] string bstrVal);

}
