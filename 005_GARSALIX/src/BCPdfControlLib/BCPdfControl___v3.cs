/*
 * Declares the managed side of a native COM control's interface, so .NET code can call that
 * control through a runtime-callable wrapper. ComImport with the Guid makes the runtime look up
 * the COM object's interface by that identifier, and every member is InternalCall, so each call
 * goes to native code with no managed body. With no InterfaceType attribute the interface counts
 * as dual, so calls go through the vtable by position. Reordering, inserting or removing members
 * would send calls to the wrong native slot. Because PreserveSig is not set, a failing HRESULT
 * from any member surfaces as an exception rather than a return code.
 */
namespace BCPdfControlLib
{
  using System;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;



//Dispatch interface for BCPdfControl Control
[ComImport()]
[Guid("EBB4CD77-1A2F-4DB9-BD74-823004EAAA68")]
[TypeLibType(TypeLibTypeFlags.FHidden)]
public interface BCPdfControl___v3 {
  /// <summary>
  /// The getter hands back a COM object through IDispatch. Any value assigned must be something the
  /// marshaler can pass as IDispatch.
  /// </summary>
  [DispId(1073938762)]
  object pdfFile { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)]
  		[DispId(1073938762)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938762)] [param: MarshalAs(UnmanagedType.IDispatch), In] set; }
  [DispId(1073938777)]
  object m_params { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)]
  		[DispId(1073938777)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938777)] [param: MarshalAs(UnmanagedType.IDispatch), In] set; }
  [DispId(1073938778)]
  object m_Seal { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)]
  		[DispId(1073938778)] get; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(1073938778)] [param: MarshalAs(UnmanagedType.IDispatch), In] set; }

  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(1610809684)]
  [return: MarshalAs(UnmanagedType.IDispatch)]
  object GoOnSign();

  /// <summary>
  /// This pair is the put and get halves of one COM property, declared as plain methods that share
  /// one DispId. Because the setter takes a ref bool, callers must pass a variable, and the native
  /// side may write back into it.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  [SpecialName]
  [DispId(1745027411)]
  void set_StatusBarVisible([In, Out] ref bool p0);

  /// <summary>
  /// In COM interop a bool marshals as VARIANT_BOOL by default, in both directions.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  [SpecialName]
  [DispId(1745027411)]
  bool get_StatusBarVisible();

  [MethodImpl(MethodImplOptions.InternalCall)]
  [SpecialName]
  [DispId(1745027410)]
  void set_PrintBarVisible([In, Out] ref bool p0);

  [MethodImpl(MethodImplOptions.InternalCall)]
  [SpecialName]
  [DispId(1745027410)]
  bool get_PrintBarVisible();

  [MethodImpl(MethodImplOptions.InternalCall)]
  [SpecialName]
  [DispId(1745027409)]
  void set_FileBarVisible([In, Out] ref bool p0);

  [MethodImpl(MethodImplOptions.InternalCall)]
  [SpecialName]
  [DispId(1745027409)]
  bool get_FileBarVisible();

  [MethodImpl(MethodImplOptions.InternalCall)]
  [SpecialName]
  [DispId(1745027408)]
  void set_SignSealBarVisible([In, Out] ref bool p0);

  [MethodImpl(MethodImplOptions.InternalCall)]
  [SpecialName]
  [DispId(1745027408)]
  bool get_SignSealBarVisible();

  [MethodImpl(MethodImplOptions.InternalCall)]
  [SpecialName]
  [DispId(1745027407)]
  void set_ZoomBarVisible([In, Out] ref bool p0);

  [MethodImpl(MethodImplOptions.InternalCall)]
  [SpecialName]
  [DispId(1745027407)]
  bool get_ZoomBarVisible();

  /// <summary>
  /// Here the getter comes before the setter, unlike the pairs above. That order is part of the
  /// vtable layout and must stay as declared.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  [SpecialName]
  [DispId(1745027406)]
  bool get_BookmarkVisible();

  [MethodImpl(MethodImplOptions.InternalCall)]
  [SpecialName]
  [DispId(1745027406)]
  void set_BookmarkVisible([In, Out] ref bool p0);

  /// <summary>
  /// This property is read-only and has no setter slot. The returned BSTR is converted to a managed
  /// string.
  /// </summary>
  [DispId(1745027405)]
  string version { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)]
  		[DispId(1745027405)] get; }
  [DispId(1745027404)]
  object PDFWnd { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.IDispatch)]
  		[DispId(1745027404)] get; }

  [MethodImpl(MethodImplOptions.InternalCall)]
  [SpecialName]
  [DispId(1745027403)]
  void set_ToolBarVisible([In, Out] ref bool p0);

  [MethodImpl(MethodImplOptions.InternalCall)]
  [SpecialName]
  [DispId(1745027403)]
  bool get_ToolBarVisible();

  /// <summary>
  /// This property is a string exposed as two methods. The setter passes its BSTR by ref, so the
  /// caller's variable can change after the call.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  [SpecialName]
  [DispId(1745027402)]
  [return: MarshalAs(UnmanagedType.BStr)]
  string get_EncodeData();

  [MethodImpl(MethodImplOptions.InternalCall)]
  [SpecialName]
  [DispId(1745027402)]
  void set_EncodeData([In, Out][param: MarshalAs(UnmanagedType.BStr)] ref string p0);

  /// <summary>
  /// Like the other members that take a ref bool flag, this one needs an assignable variable, not a
  /// literal.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(1610809693)]
  void BatchMovableSeal([In, Out] ref bool isSeal);

  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(1610809694)]
  void Search();

  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(1610809695)]
  void PrintFile();

  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(1610809696)]
  void Verify();

  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(1610809697)]
  void SignQFSeal([In, Out] ref bool isSeal);

  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(1610809698)]
  void SignSeal([In, Out] ref bool isSeal);

  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(1610809699)]
  void DownLoad();

  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(1610809700)]
  void CloseFile();

  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(1610809701)]
  void Save();

  /// <summary>
  /// Both strings travel by ref as BSTRs, and the bool result comes back from native code. Optional
  /// marks FileName as one the caller may leave out.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(1610809702)]
  bool SaveToURL([In, Out][param: MarshalAs(UnmanagedType.BStr)] ref string ServerUrl, [In, Out][param: MarshalAs(UnmanagedType.BStr)] [Optional()] ref string FileName);

  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(1610809703)]
  void OpenFile();

  /// <summary>
  /// The page number is sent as a 32-bit integer by reference, so the native code may update the
  /// caller's variable.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(1610809715)]
  void LocalToPage([In, Out][param: MarshalAs(UnmanagedType.I4)] ref int pageNum);

  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(1610809724)]
  void LocalBookmark();

  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(1610809725)]
  void ViewBookmark();

  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(1610809728)]
  void Rotate([In, Out] ref bool direction);

  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(1610809731)]
  void Zoom([In, Out] ref bool bSize);

  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(1610809739)]
  void MovableSeal([In, Out] ref bool isSeal);

  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(1610809740)]
  int GetSealsCount();

  /// <summary>
  /// FileName is sent in only, by value, so nothing comes back to the caller, unlike the ref string
  /// members.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(1610809741)]
  void OpenDocument([In][param: MarshalAs(UnmanagedType.BStr)] string FileName);

  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(1610809742)]
  [return: MarshalAs(UnmanagedType.BStr)]
  string GetFileName();

  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(1610809743)]
  bool OverlapKeyWord([In][param: MarshalAs(UnmanagedType.BStr)] string KeyWord);

  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(1610809744)]
  bool RecoverKeyWord();

  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(1610809745)]
  int GetFirstPageNum();

  /// <summary>
  /// The DispId of this property pair sits outside the range used by the other visibility pairs.
  /// Its place in the vtable still follows this declaration order.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  [SpecialName]
  [DispId(1745027474)]
  bool get_BookmarkExVisible();

  [MethodImpl(MethodImplOptions.InternalCall)]
  [SpecialName]
  [DispId(1745027474)]
  void set_BookmarkExVisible([In, Out] ref bool p0);

  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(1610809779)]
  void LocalBookmarkEx([In][param: MarshalAs(UnmanagedType.BStr)] string sp);

  /// <summary>
  /// Both arguments are sent in only. The button is named by a string and its mode by a plain int.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(1610809780)]
  void EnableButton([In][param: MarshalAs(UnmanagedType.BStr)] string BtnName, [In] int BtnMode);

  /// <summary>
  /// If the argument is left out, DefaultParameterValue makes the call pass an empty string for fn.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall)]
  [DispId(1610809792)]
  void OpenFileEx([In][param: MarshalAs(UnmanagedType.BStr)][Optional, DefaultParameterValue("")] string fn);
}
}
