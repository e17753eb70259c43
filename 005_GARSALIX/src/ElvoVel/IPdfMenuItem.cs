/*
 * Describes one COM menu entry with a caption, a tag string, a read-only popup flag and a VARIANT
 * click handler, plus Delete and Click calls.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ElvoVel;

[ComImport]
[Guid("3533CB3B-B659-46CA-81D8-22B89DFEAB7D")]
[TypeLibType((short)0x1040)]
[DefaultMember("Caption")]
public interface IPdfMenuItem
{
	/// <summary>
	/// Caption has DispId 0 and is the DefaultMember, so late-bound code that reads the item's
	/// value gets its caption.
	/// </summary>
	[DispId(0)]
	string Caption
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
	string Tag
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		[param: In]
		[param: MarshalAs(UnmanagedType.BStr)]
		set;
	}

	[DispId(2)]
	bool IsPopup
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		get;
	}

	/// <summary>
	/// OnClick is a VARIANT, so its getter and setter carry whatever COM value the server accepts
	/// as a handler.
	/// </summary>
	[DispId(4)]
	object OnClick
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		[return: MarshalAs(UnmanagedType.Struct)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		[param: In]
		[param: MarshalAs(UnmanagedType.Struct)]
		set;
	}

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(5)]
	void Delete();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(6)]
	void Click();
}
