/*
 * Accesses a COM array of CPosition items by index, with removal of one item or all of them.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ElvoVel;

[ComImport]
[Guid("BC445D67-F3D8-4656-A8C3-EE585BBC2776")]
[TypeLibType((short)0x1040)]
public interface IPositionArray
{
	/// <summary>
	/// get_NewItem and set_NewItem share DispId 3 because they are the two accessors of one indexed
	/// COM property, exposed as methods since C# has no named indexed properties.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(3)]
	[return: MarshalAs(UnmanagedType.Interface)]
	CPosition get_NewItem([In] int EltIdx);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(3)]
	void set_NewItem([In] int EltIdx, [In][MarshalAs(UnmanagedType.Interface)] CPosition pVal);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(4)]
	[return: MarshalAs(UnmanagedType.Interface)]
	CPosition Remove([In] int EltIdx);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(5)]
	void RemoveAll();
}
