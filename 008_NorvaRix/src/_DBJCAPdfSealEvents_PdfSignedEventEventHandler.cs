/*
 * Handler delegate matching PdfSignedEvent, receiving the integer signing result.
 */
using System.Runtime.InteropServices;


namespace NorvaRix
{
	[ComVisible(false)]
	public delegate void _DBJCAPdfSealEvents_PdfSignedEventEventHandler(int signResult);
}
