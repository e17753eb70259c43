/*
 * Parameterless handler matching Ep_AfterControlReady, kept out of COM by ComVisible(false).
 */
using System.Runtime.InteropServices;

namespace MelveRo
{
	[ComVisible(false)]
	public delegate void _IZJGGZYPDFPlugInCtrlEvents_Ep_AfterControlReadyEventHandler();

}
