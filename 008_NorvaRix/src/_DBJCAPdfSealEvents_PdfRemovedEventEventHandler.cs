/*
 * Handler delegate matching PdfRemovedEvent, receiving the integer removal result.
 */
using System.Runtime.InteropServices;


namespace NorvaRix
{
	[ComVisible(false)]
	public delegate void _DBJCAPdfSealEvents_PdfRemovedEventEventHandler(int removeResult);
}
