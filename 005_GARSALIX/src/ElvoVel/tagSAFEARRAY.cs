/*
 * Mirrors the COM SAFEARRAY header, packed to 4 bytes. pvData and rgsabound are kept as
 * native-sized integers, so reading them requires manual pointer work.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ElvoVel;

[ComConversionLoss]
[StructLayout(LayoutKind.Sequential, Pack = 4)]
public struct tagSAFEARRAY
{
	public ushort cDims;

	public ushort fFeatures;

	public uint cbElements;

	public uint cLocks;

	public nint pvData;

	[ComConversionLoss]
	public nint rgsabound;
}
