/*
 * Holds a width and a height as two 32-bit integers, laid out sequentially with 4-byte packing, 8
 * bytes when marshalled.
 */
namespace JHpdfAxLib
{
[global::System.Runtime.InteropServices.StructLayout( global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4)]
[global::System.Runtime.InteropServices.Guid("CB5F84B3-29E5-491D-BA18-5472488EEFBA")]
public struct QSize
{
	public global::System.Int32 width;
	public global::System.Int32 height;
}
}
