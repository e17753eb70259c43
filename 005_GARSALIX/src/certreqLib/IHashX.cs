/*
 * Declares a dual COM interface, imported by its GUID, made of two parallel sets of three calls.
 * In each set, one call takes a VARIANT and returns a BSTR, one takes a BSTR file path and returns
 * a BSTR, and one takes and returns VARIANTs.
 */
using System.Security.Cryptography;
using System.Runtime.InteropServices;

namespace certreqLib
{
	#region IHashX interface
	[ComImport, GuidAttribute("2790412C-4666-4B2C-ABBE-3F3E39E1590B"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface IHashX
	 {
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string SHA1String([In, MarshalAs(UnmanagedType.Struct)] object data);
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string SHA1File([In, MarshalAs(UnmanagedType.BStr)] string fileName);
		[DispId(3)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object SHA1Bytes([In, MarshalAs(UnmanagedType.Struct)] object data);
        /// <summary>
        /// The dispatch IDs jump from 3 to 6. Late-bound calls go by these numbers, while
        /// early-bound calls use the declaration order for vtable slots, so neither may change.
        /// </summary>
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string HashString([In, MarshalAs(UnmanagedType.Struct)] object data);
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string HashFile([In, MarshalAs(UnmanagedType.BStr)] string fileName);
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object HashBytes([In, MarshalAs(UnmanagedType.Struct)] object data);

    }
	#endregion
}
