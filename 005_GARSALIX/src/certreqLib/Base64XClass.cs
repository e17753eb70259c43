/*
 * Wraps a creatable COM class whose eight methods take and return strings or VARIANTs. Each extern
 * InternalCall member has no managed body, so the runtime forwards the call to the COM object
 * created from the class Guid. The class has no fields, so no state is held on the managed side
 * and calls can be made in any order.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace certreqLib
{
	/// <summary>
	/// The Guid is the COM class id used when this class is instantiated with new.
	/// </summary>
	[Guid("4277ADA8-79DD-4D5E-8C49-16D9C548C1E1")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class Base64XClass : IBase64X, Base64X
	{
		/// <summary>
		/// The data is marshalled as a VARIANT, which is why the managed argument is typed object.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string EncodeBytes([In][MarshalAs(UnmanagedType.Struct)] object data);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string EncodeString([In][MarshalAs(UnmanagedType.BStr)] string data);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string EncodeHexString([In][MarshalAs(UnmanagedType.BStr)] string data);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string EncodeUtf8String([In][MarshalAs(UnmanagedType.BStr)] string data);

		/// <summary>
		/// Returns a VARIANT unboxed to object, so callers must cast it to the type they expect.
		/// </summary>
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object DecodeBytes([In][MarshalAs(UnmanagedType.BStr)] string data);

		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string DecodeString([In][MarshalAs(UnmanagedType.BStr)] string data);

		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string DecodeHexString([In][MarshalAs(UnmanagedType.BStr)] string data);

		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string DecodeUtf8String([In][MarshalAs(UnmanagedType.BStr)] string data);
	}
}
