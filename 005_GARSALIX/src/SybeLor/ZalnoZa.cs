/*
 * Declares the managed COM interop surface for an ActiveX control: a creatable coclass, its
 * IDispatch method interface, its IDispatch event interface and three parameterless handler
 * delegates. None of the methods has a managed body; the runtime supplies each one, so a call on
 * the class or the interface goes through COM to the control and is matched by DispId, not by name
 * or member order. Values cross the boundary as int, byte, float or BSTR strings, and results come
 * back as the declared int, string or nothing. The coclass and the method interface repeat the
 * same members with the same DispIds. The event interface uses the DispIds that are left free in
 * the method numbering.
 */
namespace SybeLor
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the class identifier the runtime uses to create the control when this ComImport
    /// class is instantiated, and FCanCreate marks it as creatable. ComSourceInterfaces names the
    /// event interface by its full name, and the trailing \0 ends the null-separated list that the
    /// string form of that attribute expects. ClassInterfaceType.None means no extra class
    /// interface is generated, so callers reach the members only through the implemented
    /// interfaces.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("SybeLor._DActiveX_SumatrapdfEvents\0"), ClassInterface(ClassInterfaceType.None), Guid("9FF53C16-609D-4727-803A-F5DA20CFC3CF")]
    [ComImport]
    public class ActiveX_SumatrapdfClass : _DActiveX_Sumatrapdf, ActiveX_Sumatrapdf, _DActiveX_SumatrapdfEvents_Event
    {
        /// <summary>
        /// -552 is the standard dispatch identifier reserved for an AboutBox method, so generic
        /// ActiveX hosts can invoke it without knowing the rest of this control's numbering.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        public virtual extern void AboutBox();
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime leaves the body to the runtime's interop layer.
        /// PreserveSig keeps the declared int as the returned value instead of rewriting the
        /// signature around an HRESULT. The filename is marshaled as a BSTR for the length of the
        /// call.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        public virtual extern int OpenFile([MarshalAs(UnmanagedType.BStr)] string filename);
        /// <summary>
        /// color is passed through as a plain 32-bit int, and nothing on the managed side limits
        /// its range.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        public virtual extern int SearchTextForWhole([MarshalAs(UnmanagedType.BStr)] string word, int color);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        public virtual extern int ClearWord([MarshalAs(UnmanagedType.BStr)] string word);
        /// <summary>
        /// whole and cur are marshaled as single bytes, unlike the four-byte ints used for flags
        /// such as enable or isFuzzy. A caller can therefore only pass values from 0 to 255, and
        /// the control receives exactly one byte for each.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        public virtual extern int SearchText([MarshalAs(UnmanagedType.BStr)] string text, int color, byte whole, byte cur, int page);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        public virtual extern int DoSave();
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        public virtual extern int DoSeal();
        /// <summary>
        /// The marshaler converts the returned BSTR to a managed string and frees the native copy,
        /// so the caller holds no native memory afterwards.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFilePath();
        [DispId(8), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetPageCount();
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        public virtual extern int GetCurrentPageNo();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(10)]
        public virtual extern void GoToFirstPage();
        [DispId(11), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GoToLastPage();
        /// <summary>
        /// The return is void, so no status comes back. pageno is passed unchanged, with no base or
        /// range check on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(12)]
        public virtual extern void GoToPage(int pageno);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        public virtual extern void SetTsa([MarshalAs(UnmanagedType.BStr)] string url);
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSignature();
        /// <summary>
        /// The result is a raw int rather than bool, so the marshaler does not normalize it;
        /// callers see exactly the value the control returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(15)]
        public virtual extern int HasSignature();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10), PreserveSig]
        public virtual extern void ShowHideToolbarBtn([MarshalAs(UnmanagedType.BStr)] string config);
        [PreserveSig, DispId(0x11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ShowHideToolbar(int enable);
        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        public virtual extern void GotoNamedDestByToc([MarshalAs(UnmanagedType.BStr)] string name, int isFuzzy);
        [DispId(0x13), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int SetSealMode([MarshalAs(UnmanagedType.BStr)] string sealmode);
        /// <summary>
        /// DispId 20 is decimal and equals 0x14, so the numbering stays contiguous after
        /// SetSealMode at 0x13 despite the mixed notation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20), PreserveSig]
        public virtual extern int OpenRemoteFile([MarshalAs(UnmanagedType.BStr)] string url, [MarshalAs(UnmanagedType.BStr)] string filename);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x15), PreserveSig]
        public virtual extern int PostFileToRemote([MarshalAs(UnmanagedType.BStr)] string url, [MarshalAs(UnmanagedType.BStr)] string param);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x16)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTempSignature();
        [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        public virtual extern int HasTempSignature();
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x18)]
        public virtual extern int OpenFileDialog();
        [PreserveSig, DispId(0x19), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int SaveAsFileDialog();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1a), PreserveSig]
        public virtual extern int GetSignatureCount();
        [DispId(0x1b), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetTempSignatureCount();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x1c)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetVerInfo();
        [PreserveSig, DispId(0x1d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int PrintFile();
        /// <summary>
        /// 30 decimal is 0x1E, which fills the slot between PrintFile at 0x1D and DoPosSeal at
        /// 0x1F.
        /// </summary>
        [DispId(30), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int CloseFile();
        /// <summary>
        /// x and y are marshaled as 4-byte single-precision floats, and page is a separate 32-bit
        /// int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1f), PreserveSig]
        public virtual extern int DoPosSeal(int page, float x, float y);
        [PreserveSig, DispId(0x20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int DoKeywordSeal([MarshalAs(UnmanagedType.BStr)] string keyword, int pageNum);
        /// <summary>
        /// DoRevoke takes 0x23 and skips 0x21 and 0x22, which the event interface assigns to
        /// DoSaveCompleteEvent and DoSealCompleteEvent. Giving a new method either of those numbers
        /// would make a method identifier collide with an event identifier.
        /// </summary>
        [PreserveSig, DispId(0x23), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int DoRevoke();
        /// <summary>
        /// 0x25 comes right after the event at 0x24, and GetStampStrs at 0x26 is the highest method
        /// identifier.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x25), PreserveSig]
        public virtual extern int SaveAsFile([MarshalAs(UnmanagedType.BStr)] string savePath);
        [DispId(0x26), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetStampStrs();
    }

    /// <summary>
    /// InterfaceIsIDispatch makes every call late-bound through IDispatch::Invoke with each
    /// member's DispId, so member order here does not need to match the control. Each DispId must
    /// still match the control and the coclass above entry for entry, or the two managed views of
    /// the control fall out of step.
    /// </summary>
    [ComImport]
    [Guid("AA407211-5BA5-441A-BE0E-826FA6B48DF9")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DActiveX_Sumatrapdf
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-552), PreserveSig]
        void AboutBox();
        [DispId(1), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int OpenFile([MarshalAs(UnmanagedType.BStr)] string filename);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        int SearchTextForWhole([MarshalAs(UnmanagedType.BStr)] string word, int color);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        int ClearWord([MarshalAs(UnmanagedType.BStr)] string word);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(4)]
        int SearchText([MarshalAs(UnmanagedType.BStr)] string text, int color, byte whole, byte cur, int page);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        int DoSave();
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        int DoSeal();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7), PreserveSig]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFilePath();
        [DispId(8), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetPageCount();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9), PreserveSig]
        int GetCurrentPageNo();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(10)]
        void GoToFirstPage();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(11)]
        void GoToLastPage();
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        void GoToPage(int pageno);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        void SetTsa([MarshalAs(UnmanagedType.BStr)] string url);
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSignature();
        [PreserveSig, DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int HasSignature();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10), PreserveSig]
        void ShowHideToolbarBtn([MarshalAs(UnmanagedType.BStr)] string config);
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        void ShowHideToolbar(int enable);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12), PreserveSig]
        void GotoNamedDestByToc([MarshalAs(UnmanagedType.BStr)] string name, int isFuzzy);
        [DispId(0x13), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SetSealMode([MarshalAs(UnmanagedType.BStr)] string sealmode);
        /// <summary>
        /// url and filename are marshaled as two separate BSTRs, and a null string arrives at the
        /// control as a null BSTR pointer.
        /// </summary>
        [PreserveSig, DispId(20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int OpenRemoteFile([MarshalAs(UnmanagedType.BStr)] string url, [MarshalAs(UnmanagedType.BStr)] string filename);
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig]
        int PostFileToRemote([MarshalAs(UnmanagedType.BStr)] string url, [MarshalAs(UnmanagedType.BStr)] string param);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x16), PreserveSig]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTempSignature();
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x17)]
        int HasTempSignature();
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x18)]
        int OpenFileDialog();
        [PreserveSig, DispId(0x19), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SaveAsFileDialog();
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1a)]
        int GetSignatureCount();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x1b)]
        int GetTempSignatureCount();
        [DispId(0x1c), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetVerInfo();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1d), PreserveSig]
        int PrintFile();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(30), PreserveSig]
        int CloseFile();
        /// <summary>
        /// The signature must stay identical to DoPosSeal on the coclass: an int followed by two
        /// floats under DispId 0x1f.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x1f)]
        int DoPosSeal(int page, float x, float y);
        [DispId(0x20), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int DoKeywordSeal([MarshalAs(UnmanagedType.BStr)] string keyword, int pageNum);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x23), PreserveSig]
        int DoRevoke();
        [DispId(0x25), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int SaveAsFile([MarshalAs(UnmanagedType.BStr)] string savePath);
        /// <summary>
        /// This is the last method slot. A new method must use a DispId above 0x26 or leave 0x21,
        /// 0x22 and 0x24 free for the events.
        /// </summary>
        [DispId(0x26), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetStampStrs();
    }

    /// <summary>
    /// ComVisible(false) keeps this managed handler type hidden from COM. It takes no arguments,
    /// matching DoRevokeCompleteEvent at 0x24, so a subscriber receives no data with the event.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DActiveX_SumatrapdfEvents_DoRevokeCompleteEventEventHandler();

    /// <summary>
    /// Parameterless, matching DoSaveCompleteEvent at 0x21, which passes no arguments to the sink.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DActiveX_SumatrapdfEvents_DoSaveCompleteEventEventHandler();

    /// <summary>
    /// Parameterless, matching DoSealCompleteEvent at 0x22; any change to the event's parameters
    /// would need the same change here.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DActiveX_SumatrapdfEvents_DoSealCompleteEventEventHandler();

    /// <summary>
    /// The control calls out through this IDispatch interface, the one named in the coclass's
    /// ComSourceInterfaces, and invokes each member on a connected sink by DispId. The Guid is the
    /// interface identifier used when the sink connects.
    /// </summary>
    [Guid("526A5B43-BEBC-43B9-A23D-AF1A2DEFF5BD"), TypeLibType(TypeLibTypeFlags.FDispatchable), ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DActiveX_SumatrapdfEvents
    {
        /// <summary>
        /// 0x21 and 0x22 are the first identifiers after DoKeywordSeal at 0x20, and no method uses
        /// them.
        /// </summary>
        [PreserveSig, DispId(0x21), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DoSaveCompleteEvent();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x22), PreserveSig]
        void DoSealCompleteEvent();
        /// <summary>
        /// 0x24 falls between DoRevoke at 0x23 and SaveAsFile at 0x25, keeping method and event
        /// identifiers disjoint.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), PreserveSig, DispId(0x24)]
        void DoRevokeCompleteEvent();
    }
}
