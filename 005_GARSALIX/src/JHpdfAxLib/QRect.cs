/*
 * Holds a rectangle as four 32-bit edge coordinates rather than a width and height, in a
 * sequential 4-byte-packed layout of 16 bytes.
 */
namespace JHpdfAxLib
{
[global::System.Runtime.InteropServices.StructLayout( global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4)]
[global::System.Runtime.InteropServices.Guid("34030F30-E359-4FE6-AB82-39766F5D91EE")]
public struct QRect
{
	public global::System.Int32 left;
	public global::System.Int32 top;
	public global::System.Int32 right;
	public global::System.Int32 bottom;
}
}
