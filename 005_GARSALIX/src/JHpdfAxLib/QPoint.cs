/*
 * Holds a point as two 32-bit integers, laid out sequentially with 4-byte packing, so it takes 8
 * bytes when marshalled.
 */
namespace JHpdfAxLib
{
[global::System.Runtime.InteropServices.StructLayout( global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4)]
[global::System.Runtime.InteropServices.Guid("3BE838A3-3FAC-BFC4-4C6C-37C44D030252")]
public struct QPoint
{
	public global::System.Int32 x;
	public global::System.Int32 y;
}
}
