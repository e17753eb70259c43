/*
 * Bounds of one SAFEARRAY dimension: for example, cElements 3 with lLbound 1 covers indices 1 to
 * 3.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ElvoVel;

[StructLayout(LayoutKind.Sequential, Pack = 4)]
public struct tagSAFEARRAYBOUND
{
	public uint cElements;

	public int lLbound;
}
