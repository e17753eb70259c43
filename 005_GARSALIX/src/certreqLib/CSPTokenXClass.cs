/*
 * Declares a creatable COM class exposing one forwarded member.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace certreqLib
{
	[Guid("D7625DC2-8670-4652-BAC2-23A6506D322E")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class CSPTokenXClass : ICSPTokenX, CSPTokenX
	{
		/// <summary>
		/// Declared virtual without override, so it hides Object.ToString, and calls through an
		/// object-typed reference do not reach COM.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string ToString();
	}
}
