/*
 * Wraps a COM component registrar: new CompRegClass() creates the COM class with the Guid below,
 * and every call is forwarded to that instance. Attach takes a path while RegisterAll,
 * UnregisterAll and GetComponents take nothing, so what they act on is kept inside the instance
 * between calls.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace JHKeyLib
{
	[ComImport]
	[Guid("4EC5E921-7A94-47C6-8D60-DB8CF9DB6188")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class CompRegClass : IComponentRegistrar, CompReg
	{
		// Methods
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void Attach([In][MarshalAs(UnmanagedType.BStr)] string bstrPath);
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RegisterAll();
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UnregisterAll();
		/// <summary>
		/// Both out parameters come back as SAFEARRAYs of BSTR. The marshaller turns them into
		/// System.Array, so callers must cast each element to string.
		/// </summary>
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetComponents([MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BSTR)] out Array pbstrCLSIDs, [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BSTR)] out Array pbstrDescriptions);
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RegisterComponent([In][MarshalAs(UnmanagedType.BStr)] string bstrCLSID);
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void UnregisterComponent([In][MarshalAs(UnmanagedType.BStr)] string bstrCLSID);
	}
}
