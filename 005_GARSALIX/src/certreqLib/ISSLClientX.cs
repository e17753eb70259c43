/*
 * Declares a COM interface for an unmanaged connection object: connect by host and port or from an
 * existing socket handle, read and write variant or BSTR data, and close with Shutdown. A failing
 * HRESULT is thrown as an exception, so the int results are the methods' own return values.
 */
namespace certreqLib
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	[TypeLibType((short) 4288)]
	[Guid("BF8F1957-CBCC-4C01-B8CC-CF27F49BF40C")]
	[ComImport]
	public interface ISSLClientX
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		int Connect([In, MarshalAs(UnmanagedType.BStr)] string host, [In] int port);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		int ConnectSocket([In] uint sock);
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		object ReadBytes([In] int maxSize);
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		string ReadString([In] int maxSize);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		int Shutdown();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		int WriteBytes([In, MarshalAs(UnmanagedType.Struct)] object data);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		int WriteString([In, MarshalAs(UnmanagedType.BStr)] string data);
	}
}
