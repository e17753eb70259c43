/*
 * Declares a COM component's file-opening, merge and logging calls as a dual interface, plus a
 * creatable coclass wrapper that forwards each call to the native object. Creating ITimeStampClass
 * with new activates the COM class named by its Guid attribute. Calls then go through the
 * interface vtable, and the DispIds allow late binding. The methods lack PreserveSig, so integer
 * results arrive as return values and a failing HRESULT surfaces as a COMException.
 */
namespace XSTIMESTAMPSERVERLib {
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	
	/// <summary>
	/// With no InterfaceType attribute this is treated as dual, and its vtable slots follow
	/// declaration order. Reordering or removing members would send calls to the wrong native
	/// method.
	/// </summary>
	[Guid("0D10CECA-DB8F-4C29-8941-9C4E3C23378B")]
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	public interface IITimeStamp {
		
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int OpenFile([In()] [MarshalAs(UnmanagedType.BStr)] string strPath, [In()] [MarshalAs(UnmanagedType.BStr)] string strPassword);
		
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int MergeSignatureOrder([MarshalAs(UnmanagedType.BStr)] string strSourcePathName, [MarshalAs(UnmanagedType.BStr)] string strMergePath, int nPos, [MarshalAs(UnmanagedType.BStr)] string strDest, int size);
		
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveAll();
		
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddMergeData([In()] [MarshalAs(UnmanagedType.BStr)] string strBase64TempPath);
		
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetLogFile([In()] [MarshalAs(UnmanagedType.BStr)] string filepath);
	}
	
/// <summary>
/// The class methods repeat the interface's DispIds and marshaling exactly. With extern plus
/// InternalCall, the runtime supplies each body by calling into the COM object, so any signature
/// mismatch breaks the forwarding.
/// </summary>
[Guid("11B0FB5A-C8F8-497B-A2F7-23C1ECCFB6C8")]
[ComImportAttribute()]
[TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate)]
[ClassInterfaceAttribute(ClassInterfaceType.None)]
public class ITimeStampClass : IITimeStamp, ITimeStamp {
		
		// Methods
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int OpenFile([In()] [MarshalAs(UnmanagedType.BStr)] string strPath, [In()] [MarshalAs(UnmanagedType.BStr)] string strPassword);
		
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int MergeSignatureOrder([MarshalAs(UnmanagedType.BStr)] string strSourcePathName, [MarshalAs(UnmanagedType.BStr)] string strMergePath, int nPos, [MarshalAs(UnmanagedType.BStr)] string strDest, int size);
		
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveAll();
		
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddMergeData([In()] [MarshalAs(UnmanagedType.BStr)] string strBase64TempPath);
		
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetLogFile([In()] [MarshalAs(UnmanagedType.BStr)] string filepath);
	}
}
