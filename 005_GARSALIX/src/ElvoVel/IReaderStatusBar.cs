/*
 * Gives read-write access to a COM status bar's text, visibility, pagination string, text color
 * and background.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ElvoVel;

[ComImport]
[Guid("2A93A85C-06A8-4C61-A4B3-7C4516577A66")]
[TypeLibType((short)0x1040)]
[DefaultMember("Text")]
public interface IReaderStatusBar
{
	/// <summary>
	/// Text has DispId 0 and is the DefaultMember, so reading the status bar object late-bound
	/// yields its text.
	/// </summary>
	[DispId(0)]
	string Text
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		[param: In]
		[param: MarshalAs(UnmanagedType.BStr)]
		set;
	}

	[DispId(1)]
	bool Visible
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		[param: In]
		set;
	}

	[DispId(2)]
	string Pagination
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		[param: In]
		[param: MarshalAs(UnmanagedType.BStr)]
		set;
	}

	/// <summary>
	/// TextColor and Background are plain ints; how they encode a color is decided by the server.
	/// </summary>
	[DispId(3)]
	int TextColor
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		[param: In]
		set;
	}

	[DispId(4)]
	int Background
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		[param: In]
		set;
	}
}
