/*
 * Declares a dual COM interface whose members load from a cspName and certBody (or from a web URL
 * too), report a count, and pass one entry per index to a caller-supplied object. Vtable calls
 * follow declaration order, so reordering members breaks them; DispIds 1 to 7 serve late binding.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace JHKeyLib
{
	[Guid("BED69AD5-C31D-48F4-851C-63FD3BBC5F87")]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface ICSealArray
	{
		/// <summary>
		/// These strings carry no [In] attribute, but by-value strings are in-only by default, so
		/// they marshal the same way as those in ReadWebSeal.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		int ReadSeal([MarshalAs(UnmanagedType.BStr)] string cspName, [MarshalAs(UnmanagedType.BStr)] string certBody);
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string SealProvider();
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		string GetUserName();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		int GetSealCount();
		/// <summary>
		/// iSeal is marshalled as IDispatch and the method returns only an int, so any seal data it
		/// yields can only reach the caller through that object.
		/// </summary>
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetSeal([In] int nIndex, [In][MarshalAs(UnmanagedType.IDispatch)] object iSeal);
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int ReadWebSeal([In][MarshalAs(UnmanagedType.BStr)] string cspName, [In][MarshalAs(UnmanagedType.BStr)] string certBody, [In][MarshalAs(UnmanagedType.BStr)] string szWebUrl);
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int SetLICENSE([In][MarshalAs(UnmanagedType.BStr)] string strlicense);
	}
}
