/*
 * Declares two creatable COM classes whose extern methods the runtime forwards to a native
 * component. One reads seals and hands them out by index, and the other holds a single seal's
 * picture, name and entity as strings. Both dispatch by DispId, so these numbers must match the
 * component.
 */
namespace JHKeyLib
{
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// ComImport with FCanCreate lets new create the native object from this GUID;
	/// ClassInterfaceType.None means no class interface is generated.
	/// </summary>
	[ComImport, Guid("0691F0F0-491B-491C-A9C1-B3A84E3685A4"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
	public class CSealArrayClass : ICSealArray, CSealArray
	{
		
		[DispId(1)]
		public virtual extern int ReadSeal([MarshalAs(UnmanagedType.BStr)] string cspName, [MarshalAs(UnmanagedType.BStr)] string certBody);
		
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SealProvider();
		
		[DispId(3)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetUserName();
		
		[DispId(4)]
		public virtual extern int GetSealCount();
		
		/// <summary>
		/// Takes an index and an existing object passed as IDispatch, and returns only an int, so
		/// anything beyond a status must come back through that object.
		/// </summary>
		[DispId(5)]
		public virtual extern int GetSeal([In()] int nIndex, [In(), MarshalAs(UnmanagedType.IDispatch)] object iSeal);
		
		[DispId(6)]
		public virtual extern int ReadWebSeal([In(), MarshalAs(UnmanagedType.BStr)] string cspName, [In(), MarshalAs(UnmanagedType.BStr)] string certBody, [In(), MarshalAs(UnmanagedType.BStr)] string szWebUrl);
		
		[DispId(7)]
		public virtual extern int SetLICENSE([In(), MarshalAs(UnmanagedType.BStr)] string strlicense);
	}

	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("E372D245-7007-4B4F-BAD4-CEE09FA5D3D7")]
	public class CSealClass : ICSeal, CSeal
	{
		
		[DispId(1)]
		public virtual extern int setPic([In(), MarshalAs(UnmanagedType.BStr)] string sPicBase64);

		[DispId(2)]
		public virtual extern int setName([In(), MarshalAs(UnmanagedType.BStr)] string sName);

		[DispId(3)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetPic();

		[DispId(4)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetName();

		/// <summary>
		/// DispIds jump from 4 to 6; keep them as the component defines them rather than
		/// renumbering.
		/// </summary>
		[DispId(6)]
		public virtual extern int setSealEntity([In(), MarshalAs(UnmanagedType.BStr)] string input);

		[DispId(7)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetSealEntity();
	}
}
