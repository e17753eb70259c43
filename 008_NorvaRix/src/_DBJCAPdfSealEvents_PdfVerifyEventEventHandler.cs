/*
 * Handler delegate matching PdfVerifyEvent, receiving the integer verification result.
 */
using System.Runtime.InteropServices;


namespace NorvaRix
{
	[ComVisible(false)]
	public delegate void _DBJCAPdfSealEvents_PdfVerifyEventEventHandler(int verifyResult);
}
