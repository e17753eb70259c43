/*
 * Declares a dual COM interface for a seal object with BSTR getters and int-returning setters. As
 * an imported dual interface it can be called through the vtable, so member order here must match
 * the COM interface. The DispId values must also stay as they are for late-bound callers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace JHKeyLib
{
	[Guid("35D37A33-A7C5-49CF-81F6-C3A3F8A5A317")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface ICSeal
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		int setPic([In][MarshalAs(UnmanagedType.BStr)] string sPicBase64);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		int setName([In][MarshalAs(UnmanagedType.BStr)] string sName);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetPic();
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		string GetName();
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int setSealEntity([In][MarshalAs(UnmanagedType.BStr)] string input);
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetSealEntity();
	}
}
