/*
 * Declares a COM interface through which managed code registers and unregisters USB devices by
 * vendor and product ID and lists devices already present, with each call dispatched to a native
 * implementation; it also defines a provider-type enumeration.
 */
using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;

namespace SignXLib
{
	[Guid("C5655D78-66D4-47A8-A0D3-845CEFE003B3")]
	[TypeLibType(4288)]
	[ComImport]
	public interface IUsbMonitor
	{
		[DispId(1610743808)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Register([In] ushort nVendorId, [In] ushort nProductId, [MarshalAs(UnmanagedType.BStr), In] string bsDeviceName, [MarshalAs(UnmanagedType.BStr), In] string bsDesc);

		[DispId(1610743809)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void UnRegister([In] ushort nVendorId, [In] ushort nProductId);

		/// <summary>
		/// The result is marshalled as a VARIANT, so callers receive a plain object and must cast
		/// it.
		/// </summary>
		[DispId(1610743810)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetExistedUsbAsStringArray();

		[DispId(1610743811)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetExistedUsbAsJson();
	}

	public enum PROVIDER_TYPE
	{
		PROVIDER_UNDEFINE,
		PROVIDER_CSP,
		PROVIDER_SKF,
		/// <summary>
		/// Explicitly set to 4, skipping 3, so its value does not follow declaration order.
		/// </summary>
		PROVIDER_KPSDK = 4
	}
}
