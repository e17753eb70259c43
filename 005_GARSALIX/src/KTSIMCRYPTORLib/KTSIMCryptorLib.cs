/*
 * Exposes one native COM object, created from the CLSID on CertificateClass, through a single
 * method that takes any value as a VARIANT and returns a BSTR as a managed string.
 */
namespace KTSIMCRYPTORLib {
	
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
	[global::System.Runtime.InteropServices.Guid("7CE61954-E041-4445-9B9B-477A55DFC44F")]
	[global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	public class CertificateClass : ICertificate, Certificate {
		
		/// <summary>
		/// The method has no body: the runtime forwards the call to the COM object, passing param
		/// as a VARIANT and turning the BSTR result into a string. Without PreserveSig, a failing
		/// HRESULT surfaces as a COMException.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.InteropServices.DispId(3)]
		public virtual extern string GetString([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] [global::System.Runtime.InteropServices.In()] object param);
	}
	
	/// <summary>
	/// Without an InterfaceType attribute this interface is treated as dual, so calls bind by
	/// vtable slot in declaration order. Inserting or reordering members changes which native
	/// method each call reaches.
	/// </summary>
	[global::System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
	[global::System.Runtime.InteropServices.Guid("ED3D8B27-FF2C-4CAB-992A-4FA5D0C84E6A")]
	[global::System.Runtime.InteropServices.ComImportAttribute()]
	public interface ICertificate {
		
		[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
		[return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
		[global::System.Runtime.InteropServices.DispId(3)]
		string GetString([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] [global::System.Runtime.InteropServices.In()] object param);
	}
}
