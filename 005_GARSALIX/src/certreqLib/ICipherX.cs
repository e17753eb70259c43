/*
 * Declares a COM interface, imported by its GUID, through which managed code calls a native
 * object. The byte calls pass and return data as VARIANTs, and the file calls take two BSTR paths
 * and return an int.
 */
using System.Security.Cryptography;
using System.Runtime.InteropServices;

namespace certreqLib
{
	#region ICipherX interface
	[ComImport, GuidAttribute("ED091AE2-20D7-4933-A68B-7B908E6A00A2"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface ICipherX
	 {
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object EncryptBytes([In, MarshalAs(UnmanagedType.Struct)]object data);
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object DecryptBytes([MarshalAs(UnmanagedType.Struct)]object data);
        [DispId(9)]
        int EncryptFile([In, MarshalAs(UnmanagedType.BStr)]string srcFile, [In, MarshalAs(UnmanagedType.BStr)]string dstFile);
        [DispId(10)]
        int DecryptFile([In, MarshalAs(UnmanagedType.BStr)]string srcFile, [In, MarshalAs(UnmanagedType.BStr)]string dstFile);
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GenerateRandom([In]uint Size);

     }
	#endregion

}
