/*
 * Declares the managed view of a COM control for viewing, searching, signing, saving and printing
 * PDF files. It contains a creatable class, its dispatch interface, its outgoing event interface
 * and one delegate per event. The class and the dispatch interface list the same members under the
 * same DispIds, and the runtime forwards each call to the COM object by that id. Events flow the
 * other way: the control calls methods of _DSZPdfReaderEvents on a connected sink, and the
 * delegates copy those signatures so managed handlers can be bound to them. No member keeps
 * managed state, so document state lives in the COM object.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System;

namespace SZPdfReaderLib {
    
    
    /// <summary>
    /// _DSZPdfReader 的协调类接口
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("SZPdfReaderLib._DSZPdfReaderEvents\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("3169242F-6D36-417A-9C26-39213B4E3F60")]
    [ComImport()]
    public class SZPdfReaderClass : _DSZPdfReader, SZPdfReader, _DSZPdfReaderEvents_Event {
        
        /// <summary>
        /// The class is ComImport, so every member is extern with no managed body and each call
        /// goes to the COM object created from the class Guid. DispId -552 is the standard OLE id
        /// for a control's about box.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();
        
        /// <summary>
        /// The int result is the control's own return value; with PreserveSig it comes back
        /// unchanged rather than as an exception, and this declaration gives no meaning to
        /// particular values.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern int LoadFile([MarshalAs(UnmanagedType.BStr)] string strFilePath);
        
        /// <summary>
        /// Takes the file content as one BSTR string instead of a path; the declaration fixes no
        /// text format, so any encoding rule belongs to the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern int LoadFileStream([MarshalAs(UnmanagedType.BStr)] string strFileStream);
        
        /// <summary>
        /// Page and x/y position are plain ints passed straight through; their units, page
        /// numbering base and range are not checked on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern int QuietlySign(int nPage, int nX, int nY);
        
        /// <summary>
        /// The bool is marshalled as a plain argument to the control and selects case-sensitive
        /// matching.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern int FindText([MarshalAs(UnmanagedType.BStr)] string strText, bool bMatchCase);
        
        /// <summary>
        /// Hands an int to the control; PrepareSign and BeforeSign also carry a by-reference
        /// result, and nothing in these declarations ties the two together.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void SetEventResult(int nResult);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern int GetPageCount();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern int GetCurPageNo();
        
        /// <summary>
        /// Takes a page number plus x/y ints and returns the control's int status, with no range
        /// check here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern int GoToPage(int nPageNo, int nX, int nY);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern int GetSealCount();
        
        /// <summary>
        /// Sets the seal image from a path, while SetSealImageStream takes the image as a BSTR
        /// string instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern void SetSealImageFile([MarshalAs(UnmanagedType.BStr)] string lpszFilePath);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern void SetSealImageStream([MarshalAs(UnmanagedType.BStr)] string lpszImageStream);
        
        /// <summary>
        /// The nFlag value is forwarded as is; its accepted values are defined by the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern void TriggerSign(int nFlag);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern int SaveFile([MarshalAs(UnmanagedType.BStr)] string lpszFilePath);
        
        /// <summary>
        /// Takes the same text and case flag as FindText plus two int offsets, and returns the
        /// control's int status.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern int SignAtText([MarshalAs(UnmanagedType.BStr)] string strText, bool bMatchCase, int nOffsetX, int nOffsetY);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(18)]
        public virtual extern int PrintFile();
        
        /// <summary>
        /// Printer name, page range, scale mode, copies and duplex flag go to the control
        /// unchanged; parameter names are kept exactly as declared, since dispatch uses the DispId
        /// and not the name.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(19)]
        public virtual extern int PrintFileSilenty([MarshalAs(UnmanagedType.BStr)] string strPrinterName, int nFromPage, int nToPage, int nScaleMode, int Copies, bool bDulpex);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(20)]
        public virtual extern int GoToLink([MarshalAs(UnmanagedType.BStr)] string strBookMark);
        
        /// <summary>
        /// The BStr return marshalling turns the returned BSTR into a managed string; the index
        /// range is not checked here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(21)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetMergeData(int nIndex);
        
        /// <summary>
        /// Takes one merge-data string, the same type that GetMergeData and GetNewMergeData return,
        /// though the declarations do not enforce that pairing.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(22)]
        public virtual extern int MergeSign([MarshalAs(UnmanagedType.BStr)] string strMergeData);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(24)]
        public virtual extern int LoadFileFromUrl([MarshalAs(UnmanagedType.BStr)] string strUrl);
        
        /// <summary>
        /// Both string arguments and the string result are marshalled as BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(25)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetNewMergeData([MarshalAs(UnmanagedType.BStr)] string strHash, [MarshalAs(UnmanagedType.BStr)] string strOldMergeData);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(26)]
        public virtual extern void UnloadFile();
        // The properties of _DSZPdfReader that AxSZPdfReaderLib.AxSZPdfReader reads and sets.
        [DispId(6)] public virtual extern bool ShowToolBar { get; set; }
        /// <summary>
        /// Property DispIds 6, 12 and 23 fill gaps between the method ids, so every id in the class
        /// appears once; a new member needs an unused id, because two members on one id would reach
        /// the same dispatch entry.
        /// </summary>
        [DispId(12)] public virtual extern bool ShowBookMark { get; set; }
        [DispId(23)] public virtual extern bool SignatureMergeable { get; set; }
        /// <summary>
        /// The indexer takes an int button id. IndexerName makes its accessors compile as
        /// ShowToolBarButton instead of Item, and unlike every other member it carries no DispId
        /// attribute.
        /// </summary>
        [IndexerName("ShowToolBarButton")] public virtual extern bool this[int nID] { get; set; }
    }
    
    /// <summary>
    /// _DSZPdfReader 的接口
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("92C55490-253E-4BEC-AEB4-FED468DDFE03")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DSZPdfReader {
        
        /// <summary>
        /// Repeats every member of SZPdfReaderClass with the same DispId; because the interface is
        /// InterfaceIsIDispatch, calls go through IDispatch by those ids, so the class and the
        /// interface must stay in step.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        void AboutBox();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        int LoadFile([MarshalAs(UnmanagedType.BStr)] string strFilePath);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        int LoadFileStream([MarshalAs(UnmanagedType.BStr)] string strFileStream);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        int QuietlySign(int nPage, int nX, int nY);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        int FindText([MarshalAs(UnmanagedType.BStr)] string strText, bool bMatchCase);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        void SetEventResult(int nResult);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        int GetPageCount();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        int GetCurPageNo();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        int GoToPage(int nPageNo, int nX, int nY);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        int GetSealCount();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(13)]
        void SetSealImageFile([MarshalAs(UnmanagedType.BStr)] string lpszFilePath);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(14)]
        void SetSealImageStream([MarshalAs(UnmanagedType.BStr)] string lpszImageStream);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(15)]
        void TriggerSign(int nFlag);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(16)]
        int SaveFile([MarshalAs(UnmanagedType.BStr)] string lpszFilePath);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(17)]
        int SignAtText([MarshalAs(UnmanagedType.BStr)] string strText, bool bMatchCase, int nOffsetX, int nOffsetY);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(18)]
        int PrintFile();
        
        /// <summary>
        /// The signature must match the class declaration exactly, including the misspelt names,
        /// for SZPdfReaderClass to implement this member.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(19)]
        int PrintFileSilenty([MarshalAs(UnmanagedType.BStr)] string strPrinterName, int nFromPage, int nToPage, int nScaleMode, int Copies, bool bDulpex);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(20)]
        int GoToLink([MarshalAs(UnmanagedType.BStr)] string strBookMark);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(21)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetMergeData(int nIndex);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(22)]
        int MergeSign([MarshalAs(UnmanagedType.BStr)] string strMergeData);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(24)]
        int LoadFileFromUrl([MarshalAs(UnmanagedType.BStr)] string strUrl);
        
        /// <summary>
        /// Both string inputs and the string result use BSTR marshalling, as in the class.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(25)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetNewMergeData([MarshalAs(UnmanagedType.BStr)] string strHash, [MarshalAs(UnmanagedType.BStr)] string strOldMergeData);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(26)]
        void UnloadFile();
        // The properties that AxSZPdfReaderLib.AxSZPdfReader reads and sets (the DispIds are the wrapper's; the indexer is its parameterized ShowToolBarButton).
        [DispId(6)] bool ShowToolBar { get; set; }
        [DispId(12)] bool ShowBookMark { get; set; }
        [DispId(23)] bool SignatureMergeable { get; set; }
        /// <summary>
        /// Same parameterised property as the class indexer, again without a DispId attribute.
        /// </summary>
        [IndexerName("ShowToolBarButton")] bool this[int nID] { get; set; }
    }

    /// <summary>
    /// 接口 _DSZPdfReaderEvents 的事件接口
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("171696E0-7D08-4A1F-9F13-067B9DF312A6")]
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DSZPdfReaderEvents {
        
        /// <summary>
        /// The control calls these methods on a sink connected through the ComSourceInterfaces
        /// entry on SZPdfReaderClass. The by-reference nResult lets the handler write an int back
        /// to the control before the event returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        void PrepareSign([MarshalAs(UnmanagedType.BStr)] string strCert, ref int nResult);
        
        /// <summary>
        /// Carries the page and x/y position as ints plus a by-reference result the handler may
        /// change.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        void BeforeSign(int nPage, int nX, int nY, ref int nResult);
        
        /// <summary>
        /// The file content arrives as one BSTR string, as it does for AfterDeleteSeal.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        void AfterSign([MarshalAs(UnmanagedType.BStr)] string strFileStream);
        
        /// <summary>
        /// Carries a page number and four ints named as the left, top, right and bottom edges of a
        /// match.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        void WhenTextFound(int nPage, int nLeft, int nTop, int nRight, int nBottom);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        void AfterDeleteSeal([MarshalAs(UnmanagedType.BStr)] string strFileStream);
    }

    /// <summary>
    /// ComVisible(false) keeps these delegates out of COM type export. Each delegate copies the
    /// parameter list of the matching event method, including ref and BStr marshalling, so a
    /// handler bound through it receives the same values.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DSZPdfReaderEvents_PrepareSignEventHandler([MarshalAs(UnmanagedType.BStr)] string strCert, ref int nResult);

    /// <summary>
    /// The ref int is kept, so a value the handler assigns to nResult flows back to the raising
    /// code.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DSZPdfReaderEvents_BeforeSignEventHandler(int nPage, int nX, int nY, ref int nResult);

    [ComVisible(false)]
    public delegate void _DSZPdfReaderEvents_AfterSignEventHandler([MarshalAs(UnmanagedType.BStr)] string strFileStream);

    [ComVisible(false)]
    public delegate void _DSZPdfReaderEvents_WhenTextFoundEventHandler(int nPage, int nLeft, int nTop, int nRight, int nBottom);

    /// <summary>
    /// The last event delegate follows the same pattern as AfterSign, with a single BSTR string
    /// argument.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DSZPdfReaderEvents_AfterDeleteSealEventHandler([MarshalAs(UnmanagedType.BStr)] string strFileStream);
}
