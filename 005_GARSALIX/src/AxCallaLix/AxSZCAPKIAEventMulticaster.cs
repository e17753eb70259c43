/*
 * Event sink that implements the control's COM event interface and keeps a reference to the
 * AxSZCAPKIA wrapper that created it.
 */
namespace AxCallaLix 
{
	using System.Runtime.InteropServices;
	using Microsoft.Win32;



	[ClassInterface( ClassInterfaceType.None )]
	public class AxSZCAPKIAEventMulticaster:  CallaLix._DSZCAPKIAEvents
	{
		private AxSZCAPKIA parent;

		public AxSZCAPKIAEventMulticaster( AxSZCAPKIA parent )
		{
			this.parent = parent;
		}
	} // EOD
}
