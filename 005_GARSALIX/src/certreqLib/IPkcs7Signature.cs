/*
 * Declares a dual COM interface, imported by its GUID, whose calls take an integer position or a
 * VARIANT and return an int, bool, BSTR or CertificateX pointer.
 */
using System.Security.Cryptography;
using System.Runtime.InteropServices;

namespace certreqLib
{
	#region IPkcs7Signature interface
	[ComImport, GuidAttribute("03682CC9-4BE2-4575-ACA9-63506B0725A5"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface IPkcs7Signature
	 {
			[DispId(4)]
			int Verify();
            /// <summary>
            /// The native interface pointer comes back wrapped in a runtime-callable wrapper.
            /// </summary>
            [DispId(7)]
            [return: MarshalAs(UnmanagedType.Interface)]
            CertificateX GetSignerAt([In]int pos);
            [DispId(8)]
            bool Load([In, MarshalAs(UnmanagedType.Struct)] object data);
			[DispId(11)]
			[return: MarshalAs(UnmanagedType.BStr)]
			string ToBASE64();
			[DispId(12)]
			[return: MarshalAs(UnmanagedType.BStr)]
			string GetSignerDigestMethodAt([In]int pos);
	}
	#endregion
}
