/*
 * Wraps a COM menu collection: items are read through an indexer, counted and added, and each item
 * comes back as an IPdfMenuItem.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ElvoVel;

[ComImport]
[Guid("1A13637A-EBB7-4202-A5CF-4126F6DD86C3")]
[TypeLibType((short)0x1040)]
public interface IPdfMenu
{
	[DispId(0)]
	IPdfMenuItem this[[In][MarshalAs(UnmanagedType.Struct)] object Idx]
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
	}

	[DispId(1)]
	int Count
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		get;
	}

	/// <summary>
	/// Omitting Idx passes -1; the server decides where that places the new item.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(2)]
	[return: MarshalAs(UnmanagedType.Interface)]
	IPdfMenuItem Add([In] bool IsPopup, [In][MarshalAs(UnmanagedType.BStr)] string Caption, [In] int Idx = -1);
}
