/*
 * Handle record packed to 4 bytes: an int fContext followed by a union of two overlapping ints.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ElvoVel;

[StructLayout(LayoutKind.Sequential, Pack = 4)]
public struct _RemotableHandle
{
	public int fContext;

	public __MIDL_IWinTypes_0009 Union;
}
