/*
 * Declares the outgoing dispatch event interface of a PDF sealing and signing control, plus one
 * managed delegate per event. The control raises each event by its DispId on a connected sink.
 * Each delegate copies the parameter list of the matching method, so a handler attached through it
 * gets the same arguments. The file makes no calls and keeps no state; it fixes only the shape and
 * id of each event.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System;

namespace WelviLio {
    
    /// <summary>
    /// _DSZCAPdfSignCtrl 的事件接口
    /// </summary>
    [Guid("FBE3475C-40D4-4DD6-A30F-6E1947F636E9")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface _DSZCAPdfSignCtrlEvents {
        
        /// <summary>
        /// Ids here begin at 2, and no member uses 1. The control raises events by id, so each id
        /// must stay equal to the one the control fires.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnOpenFile([MarshalAs(UnmanagedType.BStr)] string lpctstrOpenFilePath);
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDoSealSuccess();
        
        /// <summary>
        /// The lWaitingType value here and lRet in OnEndWait are plain ints whose meanings the
        /// declaration does not define.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnStartWaiting(int lWaitingType);
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnEndWait(int lRet);
        
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnPrePubSeal();
        
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnSaveAs();
        
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnPrePrivSeal();
        
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnPrePagingSeal();
        
        /// <summary>
        /// The lCurState value is forwarded as an int with no range given here.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnBookMarkSwitch(int lCurState);
        
        /// <summary>
        /// The new page number arrives as a plain int, with no numbering base stated.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnPageNoChanged(int lNewPageNo);
        
        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnPreHandWrite();
        
        /// <summary>
        /// DispId -600 is the standard OLE id for a click event, and it is the only negative, stock
        /// id in this interface.
        /// </summary>
        [DispId(-600)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Click();
        
        /// <summary>
        /// The lRet result is passed as an int whose values are not defined here.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDeleteSeal(int lRet);
        
        /// <summary>
        /// The events with DispIds 14 to 20 take no arguments, so a handler learns only that the
        /// event was raised.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AfterOpenFile();
        
        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AfterCloseFile();
        
        [DispId(16)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AfterSignPDF();
        
        [DispId(17)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AfterDelSignature();
        
        [DispId(18)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AfterControlReady();
        
        [DispId(19)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AfterAddComment();
        
        [DispId(20)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AfterDelComment();
    }

    /// <summary>
    /// ComVisible(false) keeps these delegates out of COM export, and each one copies the parameter
    /// list of the event with the same name.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DSZCAPdfSignCtrlEvents_OnOpenFileEventHandler([MarshalAs(UnmanagedType.BStr)] string lpctstrOpenFilePath);

    [ComVisible(false)]
    public delegate void _DSZCAPdfSignCtrlEvents_OnDoSealSuccessEventHandler();

    [ComVisible(false)]
    public delegate void _DSZCAPdfSignCtrlEvents_OnStartWaitingEventHandler(int lWaitingType);

    [ComVisible(false)]
    public delegate void _DSZCAPdfSignCtrlEvents_OnEndWaitEventHandler(int lRet);

    [ComVisible(false)]
    public delegate void _DSZCAPdfSignCtrlEvents_OnPrePubSealEventHandler();

    [ComVisible(false)]
    public delegate void _DSZCAPdfSignCtrlEvents_OnSaveAsEventHandler();

    [ComVisible(false)]
    public delegate void _DSZCAPdfSignCtrlEvents_OnPrePrivSealEventHandler();

    [ComVisible(false)]
    public delegate void _DSZCAPdfSignCtrlEvents_OnPrePagingSealEventHandler();

    [ComVisible(false)]
    public delegate void _DSZCAPdfSignCtrlEvents_OnBookMarkSwitchEventHandler(int lCurState);

    [ComVisible(false)]
    public delegate void _DSZCAPdfSignCtrlEvents_OnPageNoChangedEventHandler(int lNewPageNo);

    [ComVisible(false)]
    public delegate void _DSZCAPdfSignCtrlEvents_OnPreHandWriteEventHandler();

    /// <summary>
    /// The Click delegate takes no arguments, matching the stock click event.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DSZCAPdfSignCtrlEvents_ClickEventHandler();

    [ComVisible(false)]
    public delegate void _DSZCAPdfSignCtrlEvents_OnDeleteSealEventHandler(int lRet);

    [ComVisible(false)]
    public delegate void _DSZCAPdfSignCtrlEvents_AfterOpenFileEventHandler();

    [ComVisible(false)]
    public delegate void _DSZCAPdfSignCtrlEvents_AfterCloseFileEventHandler();

    [ComVisible(false)]
    public delegate void _DSZCAPdfSignCtrlEvents_AfterSignPDFEventHandler();

    [ComVisible(false)]
    public delegate void _DSZCAPdfSignCtrlEvents_AfterDelSignatureEventHandler();

    [ComVisible(false)]
    public delegate void _DSZCAPdfSignCtrlEvents_AfterControlReadyEventHandler();

    [ComVisible(false)]
    public delegate void _DSZCAPdfSignCtrlEvents_AfterAddCommentEventHandler();

    /// <summary>
    /// Matches AfterDelComment, the last event, which takes no arguments.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DSZCAPdfSignCtrlEvents_AfterDelCommentEventHandler();
}
