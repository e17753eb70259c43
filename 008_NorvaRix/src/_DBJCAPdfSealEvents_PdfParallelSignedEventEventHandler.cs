/*
 * Handler delegate matching PdfParallelSignedEvent, receiving the marshalled JSON result string.
 */
using System.Runtime.InteropServices;


namespace NorvaRix
{
	[ComVisible(false)]
	public delegate void _DBJCAPdfSealEvents_PdfParallelSignedEventEventHandler([MarshalAs(UnmanagedType.BStr)] string signInfoJsonResult);
}
