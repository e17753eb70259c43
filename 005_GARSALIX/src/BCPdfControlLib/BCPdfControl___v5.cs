/*
 * Declares a managed view of a COM interface, identified by its GUID, so .NET code can drive a
 * control's COM object through a runtime-callable wrapper instead of by late binding. No member
 * has a managed body. Each is an InternalCall that the runtime forwards to the COM object, and
 * each carries a DispId for dispatch-based callers. Object and string values are exposed as
 * ordinary C# properties. Boolean flags and EncodeData are instead exposed as SpecialName
 * get_/set_ method pairs that share one DispId. Object values cross the boundary as IDispatch and
 * text as BSTR, and all state lives in the COM object rather than in managed fields.
 */
namespace BCPdfControlLib
{
  /// <summary>
  /// ComImport with a Guid means this interface is never implemented in managed code: a COM object
  /// is cast to it, and the runtime resolves calls through that object's interface. Because no
  /// InterfaceType attribute is given, the default dual layout applies and the vtable order follows
  /// the declaration order below. Reordering, inserting or removing members would therefore send
  /// calls to the wrong slots.
  /// </summary>
  [System.Runtime.InteropServices.ComImport,
   System.Runtime.InteropServices.TypeLibType(16),
   System.Runtime.InteropServices.Guid("A4CBAE9B-863B-47C6-BCB3-E6B28560D9B7")]
  public interface BCPdfControl___v5
  {
    /// <summary>
    /// The getter and setter repeat the property's DispId, so dispatch-based and vtable-based
    /// callers reach the same member on the COM side.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1073938762)]
    object pdfFile
    {
      // The value comes back marshaled as IDispatch, so the caller receives an opaque COM object
      // whose members can be reached only by late binding, such as through dynamic or reflection.
      [System.Runtime.InteropServices.DispId(1073938762)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      // Assigning a value requires an object that can be marshaled as IDispatch. A COM object
      // already obtained from this control qualifies.
      [System.Runtime.InteropServices.DispId(1073938762)]
      [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      set;
    }

    /// <summary>
    /// m_params follows the same IDispatch get/set pattern as pdfFile, with its own DispId.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1073938777)]
    object m_params
    {
      [System.Runtime.InteropServices.DispId(1073938777)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      [System.Runtime.InteropServices.DispId(1073938777)]
      [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      set;
    }

    /// <summary>
    /// m_Seal uses the same pattern again, so anything assigned here must also be marshalable as
    /// IDispatch.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1073938778)]
    object m_Seal
    {
      [System.Runtime.InteropServices.DispId(1073938778)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
      [System.Runtime.InteropServices.DispId(1073938778)]
      [param: System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      set;
    }

    /// <summary>
    /// GoOnSign takes no arguments and returns an IDispatch-marshaled object, to be handled
    /// late-bound like the property values above.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1610809684)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
    object GoOnSign();

    /// <summary>
    /// The visibility flags are declared as SpecialName method pairs rather than C# properties, so
    /// callers invoke set_X and get_X directly. The setter takes its value by ref with In and Out,
    /// so the caller must pass a variable, not a literal, and the variable may hold a different
    /// value after the call.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1745027411)]
    void set_StatusBarVisible([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool p0);

    /// <summary>
    /// The getter shares the setter's DispId. The two are one COM property seen through two vtable
    /// slots.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1745027411)]
    bool get_StatusBarVisible();

    /// <summary>
    /// PrintBarVisible follows the same by-ref setter and plain getter pattern as StatusBarVisible.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1745027410)]
    void set_PrintBarVisible([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool p0);

    [System.Runtime.CompilerServices.SpecialName, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1745027410)]
    bool get_PrintBarVisible();

    /// <summary>
    /// FileBarVisible repeats the pattern with its own shared DispId.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1745027409)]
    void set_FileBarVisible([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool p0);

    [System.Runtime.CompilerServices.SpecialName, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1745027409)]
    bool get_FileBarVisible();

    /// <summary>
    /// SignSealBarVisible repeats the pattern.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1745027408)]
    void set_SignSealBarVisible([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool p0);

    [System.Runtime.CompilerServices.SpecialName, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1745027408)]
    bool get_SignSealBarVisible();

    /// <summary>
    /// ZoomBarVisible repeats the pattern.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1745027407)]
    void set_ZoomBarVisible([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool p0);

    [System.Runtime.CompilerServices.SpecialName, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1745027407)]
    bool get_ZoomBarVisible();

    /// <summary>
    /// For BookmarkVisible the getter is declared before the setter, unlike the pairs above. That
    /// order fixes their vtable slots and must stay as written.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1745027406)]
    bool get_BookmarkVisible();

    [System.Runtime.CompilerServices.SpecialName, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1745027406)]
    void set_BookmarkVisible([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool p0);

    /// <summary>
    /// version is read-only and returned as a BSTR, which the marshaler converts to a managed
    /// string.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1745027405)]
    string version
    {
      [System.Runtime.InteropServices.DispId(1745027405)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
    }

    /// <summary>
    /// PDFWnd is read-only and returned as IDispatch, so it is used late-bound like the other
    /// object values.
    /// </summary>
    [System.Runtime.InteropServices.DispId(1745027404)]
    object PDFWnd
    {
      [System.Runtime.InteropServices.DispId(1745027404)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      get;
    }

    /// <summary>
    /// ToolBarVisible uses the same by-ref setter and plain getter pattern as the other flags.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1745027403)]
    void set_ToolBarVisible([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool p0);

    [System.Runtime.CompilerServices.SpecialName, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1745027403)]
    bool get_ToolBarVisible();

    /// <summary>
    /// get_EncodeData returns a BSTR and shares its DispId with set_EncodeData, forming one string
    /// property exposed as two methods.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1745027402)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string get_EncodeData();

    /// <summary>
    /// The string is passed by ref as a BSTR in both directions, so the caller's variable may be
    /// replaced when the call returns.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1745027402)]
    void set_EncodeData([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref string p0);

    /// <summary>
    /// BatchMovableSeal takes its flag by ref with In and Out, so a variable is required. The same
    /// holds for SignQFSeal, SignSeal and MovableSeal below.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1610809693)]
    void BatchMovableSeal([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool isSeal);

    /// <summary>
    /// The following parameterless void members (Search, PrintFile, Verify, DownLoad, CloseFile,
    /// Save, OpenFile) return nothing to the caller. Any outcome they have stays inside the COM
    /// object.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1610809694)]
    void Search();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1610809695)]
    void PrintFile();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1610809696)]
    void Verify();

    /// <summary>
    /// SignQFSeal uses the same by-ref bool parameter pattern as BatchMovableSeal.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1610809697)]
    void SignQFSeal([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool isSeal);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1610809698)]
    void SignSeal([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool isSeal);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1610809699)]
    void DownLoad();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1610809700)]
    void CloseFile();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1610809701)]
    void Save();

    /// <summary>
    /// SaveToURL passes both strings by ref as BSTRs and returns a bool. FileName is marked
    /// Optional, so C# callers may leave it out, while ServerUrl must always be supplied as a
    /// variable.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1610809702)]
    bool SaveToURL([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref string ServerUrl, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.Optional] ref string FileName);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1610809703)]
    void OpenFile();

    /// <summary>
    /// pageNum is passed by ref with In and Out, so the caller supplies an int variable that may be
    /// changed by the call.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1610809715)]
    void LocalToPage([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref int pageNum);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1610809724)]
    void LocalBookmark();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1610809725)]
    void ViewBookmark();

    /// <summary>
    /// Rotate takes its bool by ref, so a variable rather than a literal is required.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1610809728)]
    void Rotate([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool direction);

    /// <summary>
    /// Zoom follows the same by-ref bool pattern as Rotate.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1610809731)]
    void Zoom([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool bSize);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1610809739)]
    void MovableSeal([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool isSeal);

    /// <summary>
    /// GetSealsCount returns a plain int by value, with no marshaling attributes needed.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1610809740)]
    int GetSealsCount();

    /// <summary>
    /// OpenDocument passes FileName in one direction only, as a BSTR, so the caller's string is not
    /// written back.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1610809741)]
    void OpenDocument([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string FileName);

    /// <summary>
    /// GetFileName returns its result as a BSTR converted to a managed string.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1610809742)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    string GetFileName();

    /// <summary>
    /// OverlapKeyWord sends KeyWord in one direction as a BSTR and returns a bool. RecoverKeyWord
    /// below takes no arguments and also returns a bool.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1610809743)]
    bool OverlapKeyWord([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string KeyWord);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1610809744)]
    bool RecoverKeyWord();

    /// <summary>
    /// GetFirstPageNum returns an int by value.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1610809745)]
    int GetFirstPageNum();

    /// <summary>
    /// BookmarkExVisible declares the getter first, like BookmarkVisible. The two share one DispId,
    /// and their declared order sets their vtable slots.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1745027474)]
    bool get_BookmarkExVisible();

    [System.Runtime.CompilerServices.SpecialName, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1745027474)]
    void set_BookmarkExVisible([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool p0);

    /// <summary>
    /// LocalBookmarkEx takes a single input-only BSTR argument.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1610809779)]
    void LocalBookmarkEx([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string sp);

    /// <summary>
    /// EnableButton passes the button name as a BSTR and the mode as an int, both input-only.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1610809780)]
    void EnableButton([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string BtnName, [System.Runtime.InteropServices.In] int BtnMode);

    /// <summary>
    /// fn has a declared default, so a C# call that omits it passes that default string as a
    /// one-way BSTR.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall), System.Runtime.InteropServices.DispId(1610809792)]
    void OpenFileEx([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr), System.Runtime.InteropServices.In] string fn = "");
  }
}
