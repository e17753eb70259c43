/*
 * Hosts a COM control for opening, sealing, signing, annotating and printing PDF documents as a
 * Windows Forms control, so .NET code can place it on a form and call it. The constructor gives
 * AxHost the class id. AxHost later calls AttachInterfaces, which casts the created COM object to
 * the control interface and stores it in ocx, and then CreateSink, which connects a multicaster
 * sink to the control's event interface. The internal RaiseOn methods fire the public .NET events.
 * Each public method checks that ocx is set, throws InvalidActiveXStateException if it is not, and
 * otherwise forwards its arguments to ocx unchanged and returns the result.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Security.Permissions;
using AxHost=System.Windows.Forms.AxHost;

namespace AxWelviLio
{
	/// <summary>
	/// The same class id appears without braces in the base constructor call below. The two values
	/// are kept equal so that the attribute describes the class AxHost actually creates.
	/// DesignTimeVisible(true) lets the Windows Forms designer offer this control.
	/// </summary>
	[ClsidAttribute("{27dd22ac-f026-49fb-8733-aabb4da82b8c}")]
	[DesignTimeVisible(true)]	 public class AxBELVOVIAPdfSignCtrl : AxHost
	{
		/// <summary>
		/// Typed interface of the running control. It is null until AttachInterfaces succeeds, and
		/// it stays null if the cast there throws. While it is null, every wrapper method below
		/// throws InvalidActiveXStateException instead of calling the control.
		/// </summary>
		private WelviLio._DSZCAPdfSignCtrl  ocx;
		/// <summary>
		/// Sink object built in CreateSink, which receives this host as its constructor argument
		/// and is registered on the connection point. Holding it in a field keeps it referenced for
		/// as long as the host is alive.
		/// </summary>
		private AxBELVOVIAPdfSignCtrlEventMulticaster  eventMulticaster;
		/// <summary>
		/// Handle to the event connection made in CreateSink, which DetachSink uses to disconnect.
		/// If CreateSink failed before assigning it, the field is null, and the Disconnect call
		/// then throws an exception that DetachSink's catch discards.
		/// </summary>
		private AxHost.ConnectionPointCookie  cookie;


		/// <summary>
		/// The constructor itself never sets ocx; ocx is assigned only in AttachInterfaces. Any
		/// code that runs before then and calls a wrapper gets InvalidActiveXStateException.
		/// </summary>
		public AxBELVOVIAPdfSignCtrl() : base("27dd22ac-f026-49fb-8733-aabb4da82b8c")
		{
			// Registers AboutBox as the handler AxHost calls when the about box is requested.
			// AboutBox checks ocx, so a request that comes before the control is attached throws
			// InvalidActiveXStateException.
			SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
		}
		
		#region Event Declarations

		/// <summary>
		/// These public events mirror the control's outgoing events. Those with their own handler
		/// types carry control-specific argument objects. The rest use plain EventHandler and
		/// receive whatever EventArgs the raising code passes. Inside this class, each event is
		/// fired only from its RaiseOn method below.
		/// </summary>
		public event _DSZCAPdfSignCtrlEvents_OnOpenFileEventHandler OnOpenFile;
		/// <summary>
		/// Uses plain EventHandler, so a handler learns only that the seal step reported success.
		/// Details such as the current seal position must be read afterwards through methods like
		/// GetCurSealX and GetCurSealY.
		/// </summary>
		public event System.EventHandler OnDoSealSuccess;
		public event _DSZCAPdfSignCtrlEvents_OnStartWaitingEventHandler OnStartWaiting;
		public event _DSZCAPdfSignCtrlEvents_OnEndWaitEventHandler OnEndWait;
		/// <summary>
		/// The three OnPre... seal events use plain EventArgs, which carries nothing back to the
		/// raiser. A handler therefore has no way, through the event itself, to cancel or change
		/// the step that follows.
		/// </summary>
		public event System.EventHandler OnPrePubSeal;
		public event System.EventHandler OnSaveAs;
		public event System.EventHandler OnPrePrivSeal;
		public event System.EventHandler OnPrePagingSeal;
		public event _DSZCAPdfSignCtrlEvents_OnBookMarkSwitchEventHandler OnBookMarkSwitch;
		public event _DSZCAPdfSignCtrlEvents_OnPageNoChangedEventHandler OnPageNoChanged;
		public event System.EventHandler OnPreHandWrite;
		/// <summary>
		/// This is a separate member from the Click event that Control already defines and AxHost
		/// inherits. Handlers attached to Click do not receive what RaiseOnClickEvent fires, and
		/// the reverse is also true.
		/// </summary>
		public event System.EventHandler ClickEvent;
		public event _DSZCAPdfSignCtrlEvents_OnDeleteSealEventHandler OnDeleteSeal;
		/// <summary>
		/// The After... events from here down take plain EventHandler. Any detail about what
		/// happened must be fetched by calling wrapper methods, for example GetFilePath or
		/// GetPageCounts after AfterOpenFile.
		/// </summary>
		public event System.EventHandler AfterOpenFile;
		public event System.EventHandler AfterCloseFile;
		public event System.EventHandler AfterSignPDF;
		public event System.EventHandler AfterDelSignature;
		public event System.EventHandler AfterControlReady;
		public event System.EventHandler AfterAddComment;
		public event System.EventHandler AfterDelComment;
		#endregion


#region AxHost overrides
        /// <summary>
        /// Connects the multicaster to the control's event interface so that control events reach
        /// this host. It reads ocx, so it depends on AttachInterfaces having assigned ocx first. If
        /// the connection throws, the exception is discarded: no events are raised, but wrapper
        /// methods still work as long as ocx is set.
        /// </summary>
        protected override void CreateSink() {
            try {
                // The multicaster is created before the cookie because the cookie constructor
                // needs the sink object it registers. If this line throws, cookie keeps its
                // previous value.
                eventMulticaster = new AxBELVOVIAPdfSignCtrlEventMulticaster(this);
                 // The typeof argument selects which of the control's outgoing interfaces the sink
                 // is advised on. ocx is passed as the event source, so a null ocx makes this step
                 // fail and lands in the empty catch below.
                 cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(WelviLio._DSZCAPdfSignCtrlEvents));
            } catch (Exception ) {
            }
        }

        /// <summary>
        /// Stops the control from calling the multicaster when AxHost tears down the event
        /// connection. Any exception, including one from a null cookie after a failed CreateSink,
        /// is discarded so that teardown continues.
        /// </summary>
        protected override void DetachSink() {
            try {
                // The cookie field is not cleared after disconnecting. A later CreateSink
                // overwrites it with a new connection, so the old value is never reused here.
                cookie.Disconnect();
            } catch (Exception ) {
            }
        }




        /// <summary>
        /// GetOcx returns the raw COM object that AxHost created, and the cast asks it for the
        /// control interface. If either step throws, the exception is dropped and ocx keeps its
        /// current value, which is null before the first success. Wrapper calls then report
        /// InvalidActiveXStateException rather than the cast error.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                ocx = (WelviLio._DSZCAPdfSignCtrl)this.GetOcx();
            } catch (Exception ) {
            }
        }


#endregion


#region HBEvents
        /// <summary>
        /// Internal, so only code in this assembly can fire OnOpenFile. With no subscribers the
        /// event field is null and nothing happens. The sender and e values are forwarded as
        /// received and are not replaced with this host.
        /// </summary>
        internal void RaiseOnOnOpenFile(object sender, _DSZCAPdfSignCtrlEvents_OnOpenFileEvent e) {
            if (OnOpenFile != null) OnOpenFile(sender, e);
        }

        /// <summary>
        /// Same pattern as above: the sender supplied by the raising code is passed on. A handler
        /// therefore should not assume that sender is this host instance.
        /// </summary>
        internal void RaiseOnOnDoSealSuccess(object sender, System.EventArgs e) {
            if (OnDoSealSuccess != null) OnDoSealSuccess(sender, e);
        }

        /// <summary>
        /// OnStartWaiting and OnEndWait are fired by separate, independent calls. Nothing in this
        /// class pairs them, so a handler that tracks a waiting state has to cope with an end that
        /// arrives without a start.
        /// </summary>
        internal void RaiseOnOnStartWaiting(object sender, _DSZCAPdfSignCtrlEvents_OnStartWaitingEvent e) {
            if (OnStartWaiting != null) OnStartWaiting(sender, e);
        }

        internal void RaiseOnOnEndWait(object sender, _DSZCAPdfSignCtrlEvents_OnEndWaitEvent e) {
            if (OnEndWait != null) OnEndWait(sender, e);
        }

        /// <summary>
        /// Each pre-seal raise method just forwards its arguments. Handler exceptions are not
        /// caught here, so they propagate to whatever code called the raise method.
        /// </summary>
        internal void RaiseOnOnPrePubSeal(object sender, System.EventArgs e) {
            if (OnPrePubSeal != null) OnPrePubSeal(sender, e);
        }

        internal void RaiseOnOnSaveAs(object sender, System.EventArgs e) {
            if (OnSaveAs != null) OnSaveAs(sender, e);
        }

        internal void RaiseOnOnPrePrivSeal(object sender, System.EventArgs e) {
            if (OnPrePrivSeal != null) OnPrePrivSeal(sender, e);
        }

        internal void RaiseOnOnPrePagingSeal(object sender, System.EventArgs e) {
            if (OnPrePagingSeal != null) OnPrePagingSeal(sender, e);
        }

        /// <summary>
        /// The bookmark-switch argument object is forwarded untouched. Its contents are set
        /// entirely by the code that raises the event.
        /// </summary>
        internal void RaiseOnOnBookMarkSwitch(object sender, _DSZCAPdfSignCtrlEvents_OnBookMarkSwitchEvent e) {
            if (OnBookMarkSwitch != null) OnBookMarkSwitch(sender, e);
        }

        /// <summary>
        /// The page-change argument object is passed as is. To read the page number independently
        /// of it, call GetCurPageNo or BELVOVIA_GetCurPageNo.
        /// </summary>
        internal void RaiseOnOnPageNoChanged(object sender, _DSZCAPdfSignCtrlEvents_OnPageNoChangedEvent e) {
            if (OnPageNoChanged != null) OnPageNoChanged(sender, e);
        }

        internal void RaiseOnOnPreHandWrite(object sender, System.EventArgs e) {
            if (OnPreHandWrite != null) OnPreHandWrite(sender, e);
        }

        /// <summary>
        /// Fires ClickEvent, not the inherited Click event. Code that subscribes to Click on this
        /// host gets nothing from this method.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, System.EventArgs e) {
            if (ClickEvent != null) ClickEvent(sender, e);
        }

        /// <summary>
        /// Forwards the delete-seal argument object unchanged. Whether deleting is allowed at all
        /// is set separately, through EnableDeleteSign and BELVOVIA_SetDeleteAble.
        /// </summary>
        internal void RaiseOnOnDeleteSeal(object sender, _DSZCAPdfSignCtrlEvents_OnDeleteSealEvent e) {
            if (OnDeleteSeal != null) OnDeleteSeal(sender, e);
        }

        /// <summary>
        /// Raised independently of OpenFile and BELVOVIA_LoadDoc. Calling those wrappers does not
        /// fire this event from inside this class.
        /// </summary>
        internal void RaiseOnAfterOpenFile(object sender, System.EventArgs e) {
            if (AfterOpenFile != null) AfterOpenFile(sender, e);
        }

        internal void RaiseOnAfterCloseFile(object sender, System.EventArgs e) {
            if (AfterCloseFile != null) AfterCloseFile(sender, e);
        }

        /// <summary>
        /// Signals the end of a signing step with plain EventArgs. The resulting signature count
        /// can be read through GetCurrentSignatureCount.
        /// </summary>
        internal void RaiseOnAfterSignPDF(object sender, System.EventArgs e) {
            if (AfterSignPDF != null) AfterSignPDF(sender, e);
        }

        internal void RaiseOnAfterDelSignature(object sender, System.EventArgs e) {
            if (AfterDelSignature != null) AfterDelSignature(sender, e);
        }

        /// <summary>
        /// Its subscribers receive nothing but EventArgs. Registering handlers before the control
        /// is created means they are in place by the time this can be raised.
        /// </summary>
        internal void RaiseOnAfterControlReady(object sender, System.EventArgs e) {
            if (AfterControlReady != null) AfterControlReady(sender, e);
        }

        internal void RaiseOnAfterAddComment(object sender, System.EventArgs e) {
            if (AfterAddComment != null) AfterAddComment(sender, e);
        }

        internal void RaiseOnAfterDelComment(object sender, System.EventArgs e) {
            if (AfterDelComment != null) AfterDelComment(sender, e);
        }
#endregion

#region HBMethods
        /// <summary>
        /// Every method in this region follows one pattern: if ocx is null, throw
        /// InvalidActiveXStateException with the method name and MethodInvoke; otherwise forward
        /// the arguments unchanged and return the control's result. Page numbers here are short, so
        /// an int page of 40000 must be cast first, and in an unchecked context that cast wraps to
        /// -25536.
        /// </summary>
        public virtual bool AddSignatureFromMouseType(short nPageStart, short nPageEnd, short nSignatureIndex, float dbXAxisCoordinate, float dbYAxisCoordinate, string strUsbkeyPassword) { 
            // ocx is null before AttachInterfaces has run or after its cast failed. Checking here
            // turns a NullReferenceException into the AxHost exception, which names the member
            // that was called.
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("AddSignatureFromMouseType", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                // The password string goes to the control as given. This wrapper neither stores
                // nor checks it, and the bool result is the control's own answer.
                return this.ocx.AddSignatureFromMouseType( nPageStart,  nPageEnd,  nSignatureIndex,  dbXAxisCoordinate,  dbYAxisCoordinate,  strUsbkeyPassword);
            }
        }

        /// <summary>
        /// mode is an int passed through with no range check. The returned int is the control's
        /// value, with no mapping applied here.
        /// </summary>
        public virtual int ShowSealDlgEX(int mode) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("ShowSealDlgEX", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.ShowSealDlgEX( mode);
            }
        }

        /// <summary>
        /// Returns the control's short result directly. How a bookmark name that does not exist is
        /// reported is left entirely to the control.
        /// </summary>
        public virtual short GotoBookMarkByBookMarkName(string strBookMarkName) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("GotoBookMarkByBookMarkName", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.GotoBookMarkByBookMarkName( strBookMarkName);
            }
        }

        /// <summary>
        /// Returns int. BELVOVIA_GetCurPageNo further down returns uint and calls a different
        /// control method, so their results are not converted into each other here.
        /// </summary>
        public virtual int GetCurPageNo() { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("GetCurPageNo", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.GetCurPageNo();
            }
        }

        /// <summary>
        /// This wrapper records no errors itself. The code comes only from the control, and it is
        /// read fresh on each call.
        /// </summary>
        public virtual int BELVOVIA_GetLastErrCode() { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_GetLastErrCode", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_GetLastErrCode();
            }
        }

        /// <summary>
        /// Translates a code from BELVOVIA_GetLastErrCode into a message. The code is passed through
        /// with no range check.
        /// </summary>
        public virtual string BELVOVIA_GetErrMsg(int lErrCode) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_GetErrMsg", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_GetErrMsg( lErrCode);
            }
        }

        /// <summary>
        /// Four values are passed straight through: the bool and three strings.
        /// InitTimeStampParameter further down takes the URL and credentials without the bool and
        /// calls a different control method.
        /// </summary>
        public virtual void BELVOVIA_InitTimeStampParameter(bool bAddTsa, string bstrTsaUrl, string bstrTsaUser, string bstrPassword) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_InitTimeStampParameter", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                this.ocx.BELVOVIA_InitTimeStampParameter( bAddTsa,  bstrTsaUrl,  bstrTsaUser,  bstrPassword);
            }
        }

        /// <summary>
        /// bPrintShowType is a real bool here, while many later setters take an int flag. Both
        /// kinds pass through without conversion.
        /// </summary>
        public virtual void BELVOVIA_SetPrintShowType(bool bPrintShowType) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_SetPrintShowType", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                this.ocx.BELVOVIA_SetPrintShowType( bPrintShowType);
            }
        }

        /// <summary>
        /// Returns the control's int result. Any dialog is shown by the control itself, not by this
        /// host.
        /// </summary>
        public virtual int BELVOVIA_PrintDocOFShowDlg() { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_PrintDocOFShowDlg", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_PrintDocOFShowDlg();
            }
        }

        /// <summary>
        /// The returned string is passed back without parsing. Its format is whatever the control
        /// produces for the given text.
        /// </summary>
        public virtual string GetLocInfoByText(string bstrText) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("GetLocInfoByText", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.GetLocInfoByText( bstrText);
            }
        }

        /// <summary>
        /// lIsShowAll is an int, not a bool, so any int value reaches the control, not only 0 and
        /// 1. BELVOVIA_ShowAllToolButtom at the end takes no argument.
        /// </summary>
        public virtual void SetShowAllToolButtom(int lIsShowAll) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("SetShowAllToolButtom", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                this.ocx.SetShowAllToolButtom( lIsShowAll);
            }
        }

        /// <summary>
        /// The count is read from the control on each call and is not cached.
        /// BELVOVIA_GetSealCountEx and BELVOVIA_GetSealCount are separate control calls.
        /// </summary>
        public virtual int BELVOVIA_GetSealCountFromKeyEx() { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_GetSealCountFromKeyEx", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_GetSealCountFromKeyEx();
            }
        }

        /// <summary>
        /// Opening and searching happen in one control call. The two match flags are forwarded as
        /// given, and the bool result is the control's.
        /// </summary>
        public virtual bool OpenFileAndHideAllText(string file_path, string password, string searchstring, bool bMatchCase, bool bMatchWholeWord) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("OpenFileAndHideAllText", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.OpenFileAndHideAllText( file_path,  password,  searchstring,  bMatchCase,  bMatchWholeWord);
            }
        }

        /// <summary>
        /// Differs from OpenFileAndHideAllText only in which control method it calls. The argument
        /// list and the order of forwarding are identical.
        /// </summary>
        public virtual bool OpenFileAndHighlightAllText(string file_path, string password, string searchstring, bool bMatchCase, bool bMatchWholeWord) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("OpenFileAndHighlightAllText", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.OpenFileAndHighlightAllText( file_path,  password,  searchstring,  bMatchCase,  bMatchWholeWord);
            }
        }

        /// <summary>
        /// Takes no arguments and returns nothing, so a failure inside the control cannot be
        /// reported through this method's result.
        /// </summary>
        public virtual void PrintFile() { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("PrintFile", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                this.ocx.PrintFile();
            }
        }

        /// <summary>
        /// bEnablePrint is forwarded as a bool, and the bool result comes straight from the
        /// control.
        /// </summary>
        public virtual bool InitPrint(bool bEnablePrint) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("InitPrint", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.InitPrint( bEnablePrint);
            }
        }

        /// <summary>
        /// nPages is forwarded unchecked, so zero or a negative count reaches the control as is.
        /// </summary>
        public virtual void EnalbeSplitPrintFile(int nPages) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("EnalbeSplitPrintFile", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                this.ocx.EnalbeSplitPrintFile( nPages);
            }
        }

        /// <summary>
        /// The zoom level is taken as a string, not a number, and forwarded exactly as given. No
        /// parsing or validation happens here.
        /// </summary>
        public virtual void ZoomLevel(string strZoomLevel) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("ZoomLevel", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                this.ocx.ZoomLevel( strZoomLevel);
            }
        }

        /// <summary>
        /// The four navigation methods take no page number and return nothing. To learn which page
        /// the view ended on, call GetCurPageNo afterwards.
        /// </summary>
        public virtual void GoToNextPage() { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("GoToNextPage", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                this.ocx.GoToNextPage();
            }
        }

        public virtual void GoToPrevPage() { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("GoToPrevPage", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                this.ocx.GoToPrevPage();
            }
        }

        public virtual void GoToFirstPage() { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("GoToFirstPage", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                this.ocx.GoToFirstPage();
            }
        }

        public virtual void GoToLastPage() { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("GoToLastPage", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                this.ocx.GoToLastPage();
            }
        }

        /// <summary>
        /// Forwards the bool unchanged. A matching getter, if one is needed, has to come from
        /// another control method.
        /// </summary>
        public virtual void ShowSignatureSeal(bool bShowSignatureSeal) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("ShowSignatureSeal", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                this.ocx.ShowSignatureSeal( bShowSignatureSeal);
            }
        }

        /// <summary>
        /// The explicit float cast fixes this wrapper's return type. If the interface yields a
        /// wider value, digits beyond float precision, roughly seven significant digits, are
        /// dropped.
        /// </summary>
        public virtual float GetPageHeight(short nPageIndex) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("GetPageHeight", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return (float)this.ocx.GetPageHeight( nPageIndex);
            }
        }

        /// <summary>
        /// Same cast as GetPageHeight. nPageIndex is a short, so indexes above 32767 cannot be
        /// passed.
        /// </summary>
        public virtual float GetPageWidth(short nPageIndex) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("GetPageWidth", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return (float)this.ocx.GetPageWidth( nPageIndex);
            }
        }

        /// <summary>
        /// fontcolor is a uint passed bit for bit, and fontsize, textmode, alpha and rotate are
        /// shorts. No range checks happen here, so a rotate such as 400 reaches the control
        /// unchanged.
        /// </summary>
        public virtual bool AddWaterMark(short page, string strText, float left, float bottom, short fontsize, uint fontcolor, short textmode, short alpha, short rotate) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("AddWaterMark", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.AddWaterMark( page,  strText,  left,  bottom,  fontsize,  fontcolor,  textmode,  alpha,  rotate);
            }
        }

        /// <summary>
        /// The signature index is a short forwarded as is. The bool result comes from the control's
        /// own check.
        /// </summary>
        public virtual bool VerifySignatureState(short nSignatureIndex) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("VerifySignatureState", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.VerifySignatureState( nSignatureIndex);
            }
        }

        /// <summary>
        /// The existence check runs inside the control, not through System.IO. The path is
        /// therefore interpreted however the control interprets it.
        /// </summary>
        public virtual bool FileExists(string file_path) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("FileExists", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.FileExists( file_path);
            }
        }

        /// <summary>
        /// Takes a URL and credentials but, unlike BELVOVIA_InitTimeStampParameter, no enabling
        /// flag. The two methods call different control members.
        /// </summary>
        public virtual void InitTimeStampParameter(string strUrl, string strUserName, string strPassword) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("InitTimeStampParameter", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                this.ocx.InitTimeStampParameter( strUrl,  strUserName,  strPassword);
            }
        }

        /// <summary>
        /// strParam goes to the control unchanged, and the returned string is passed back without
        /// inspection.
        /// </summary>
        public virtual string GetRealSignature(string strParam) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("GetRealSignature", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.GetRealSignature( strParam);
            }
        }

        /// <summary>
        /// The bool comes from the control on each call, so calling it again reflects the control's
        /// current answer.
        /// </summary>
        public virtual bool USBKeyReady() { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("USBKeyReady", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.USBKeyReady();
            }
        }

        /// <summary>
        /// The code string is forwarded and nothing is returned. This wrapper gives no indication
        /// of whether the control accepted it.
        /// </summary>
        public virtual void AddLicense(string strCode) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("AddLicense", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                this.ocx.AddLicense( strCode);
            }
        }

        /// <summary>
        /// lDispModel is forwarded unchecked. The int returned is the control's result, not a value
        /// computed here.
        /// </summary>
        public virtual int BELVOVIA_SetLoadingDispModel(int lDispModel) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_SetLoadingDispModel", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_SetLoadingDispModel( lDispModel);
            }
        }

        public virtual string GetAllSealLoc() { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("GetAllSealLoc", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.GetAllSealLoc();
            }
        }

        /// <summary>
        /// lType and both strings are forwarded together in one call. bstrPass travels as an
        /// ordinary managed string.
        /// </summary>
        public virtual int BELVOVIA_SetSignType(int lType, string bstrPfx, string bstrPass) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_SetSignType", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_SetSignType( lType,  bstrPfx,  bstrPass);
            }
        }

        /// <summary>
        /// The seal data string is forwarded unchanged. BELVOVIA_DoMakeSealByData and
        /// BELVOVIA_DoPagingSealByData also take a seal data string but call different control
        /// methods.
        /// </summary>
        public virtual int BELVOVIA_SetSeal(string bstrSealData) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_SetSeal", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_SetSeal( bstrSealData);
            }
        }

        /// <summary>
        /// lAddFlag is an int flag, so any value is forwarded, not only 0 and 1.
        /// </summary>
        public virtual int BELVOVIA_IfAddPagingSeal(int lAddFlag) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_IfAddPagingSeal", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_IfAddPagingSeal( lAddFlag);
            }
        }

        public virtual int BELVOVIA_DoMakeSealByData(string bstrSealData) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_DoMakeSealByData", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_DoMakeSealByData( bstrSealData);
            }
        }

        public virtual int BELVOVIA_DoPagingSealByData(string bstrSealData) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_DoPagingSealByData", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_DoPagingSealByData( bstrSealData);
            }
        }

        /// <summary>
        /// Takes no arguments; the int result is the control's.
        /// </summary>
        public virtual int BELVOVIA_AddAnnotation() { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_AddAnnotation", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_AddAnnotation();
            }
        }

        /// <summary>
        /// lType selects what the control returns, and the value is forwarded without a range
        /// check. The version without the Ex suffix takes no type.
        /// </summary>
        public virtual string BELVOVIA_GetSealDataFromKeyEx(int lType) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_GetSealDataFromKeyEx", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_GetSealDataFromKeyEx( lType);
            }
        }

        /// <summary>
        /// The string is returned exactly as the control produces it. No decoding happens in this
        /// wrapper.
        /// </summary>
        public virtual string ReadSealInfoBase64() { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("ReadSealInfoBase64", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.ReadSealInfoBase64();
            }
        }

        /// <summary>
        /// value is forwarded unchecked as an int.
        /// </summary>
        public virtual void SetUIEX(int value) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("SetUIEX", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                this.ocx.SetUIEX( value);
            }
        }

        /// <summary>
        /// Takes a short index and a bool. BELVOVIA_SetToolButtomShowHide takes two ints for a
        /// similar purpose and calls a different control member.
        /// </summary>
        public virtual void ShowToolBarButton(short nIndex, bool bShow) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("ShowToolBarButton", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                this.ocx.ShowToolBarButton( nIndex,  bShow);
            }
        }

        /// <summary>
        /// Handles a single seal data string. BELVOVIA_CombineAllSeal below takes a string for all
        /// seals and calls its own control method.
        /// </summary>
        public virtual int BELVOVIA_CombineSeal(string bstrSealData) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_CombineSeal", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_CombineSeal( bstrSealData);
            }
        }

        public virtual int BELVOVIA_GetSealCountEx() { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_GetSealCountEx", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_GetSealCountEx();
            }
        }

        public virtual int BELVOVIA_CombineAllSeal(string bstrAllSealData) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_CombineAllSeal", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_CombineAllSeal( bstrAllSealData);
            }
        }

        public virtual string BELVOVIA_GetSealDataFromKey() { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_GetSealDataFromKey", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_GetSealDataFromKey();
            }
        }

        /// <summary>
        /// Returns nothing, so success or failure has to be read through other calls, such as
        /// BELVOVIA_GetLastErrCode.
        /// </summary>
        public virtual void BELVOVIA_DoAddPagingSeal() { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_DoAddPagingSeal", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                this.ocx.BELVOVIA_DoAddPagingSeal();
            }
        }

        /// <summary>
        /// The path is forwarded unchanged. This wrapper creates no directory and checks no file
        /// before calling the control.
        /// </summary>
        public virtual int BELVOVIA_SetFingerPrint(string strSavePicPath) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_SetFingerPrint", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_SetFingerPrint( strSavePicPath);
            }
        }

        public virtual string BELVOVIA_GetHashForUrlFile(string bstrUrl) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_GetHashForUrlFile", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_GetHashForUrlFile( bstrUrl);
            }
        }

        /// <summary>
        /// Both strings go through unchanged, in the order hash then old data. Swapping them is not
        /// detected here.
        /// </summary>
        public virtual string BELVOVIA_GetNewSealDataFromOld(string bstrHash, string bstrOldData) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_GetNewSealDataFromOld", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_GetNewSealDataFromOld( bstrHash,  bstrOldData);
            }
        }

        /// <summary>
        /// The coordinates are doubles, unlike the float coordinates of AddSignatureFromNormalType.
        /// No conversion between the two happens in this class.
        /// </summary>
        public virtual int CreateEnptySignatureFieldEx(string bstrPdfFile, int nPageNo, double dX, double dY) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("CreateEnptySignatureFieldEx", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.CreateEnptySignatureFieldEx( bstrPdfFile,  nPageNo,  dX,  dY);
            }
        }

        /// <summary>
        /// Note the parameter order: height first, then width, both doubles passed unchanged.
        /// </summary>
        public virtual int SetEnptySignatureHWEx(double dHeight, double dWidth) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("SetEnptySignatureHWEx", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.SetEnptySignatureHWEx( dHeight,  dWidth);
            }
        }

        public virtual int GetEnptySignatureCountEx(string bstrPdfFile) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("GetEnptySignatureCountEx", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.GetEnptySignatureCountEx( bstrPdfFile);
            }
        }

        /// <summary>
        /// bAddTimeFlag is an int despite its name, so any int value reaches the control.
        /// </summary>
        public virtual void BELVOVIA_SetAddTimeFlag(int bAddTimeFlag) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_SetAddTimeFlag", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                this.ocx.BELVOVIA_SetAddTimeFlag( bAddTimeFlag);
            }
        }

        /// <summary>
        /// Same path handling as BELVOVIA_SetFingerPrint: the string is forwarded, with no file
        /// system check made here.
        /// </summary>
        public virtual int BELVOVIA_GetHandWritePic(string strSavePicPath) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_GetHandWritePic", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_GetHandWritePic( strSavePicPath);
            }
        }

        /// <summary>
        /// Returns the control's bool result. This wrapper does not fire AfterOpenFile or
        /// OnOpenFile itself; those are fired only through their RaiseOn methods.
        /// </summary>
        public virtual bool OpenFile(string filePath, string password) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("OpenFile", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.OpenFile( filePath,  password);
            }
        }

        /// <summary>
        /// Returns nothing. BELVOVIA_CloseDoc is a separate control call that returns an int.
        /// </summary>
        public virtual void CloseFile() { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("CloseFile", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                this.ocx.CloseFile();
            }
        }

        /// <summary>
        /// Returns a short, while BELVOVIA_DocSaveAs returns an int from its own control method.
        /// The two results are not related here.
        /// </summary>
        public virtual short SaveAs(string strFileName) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("SaveAs", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.SaveAs( strFileName);
            }
        }

        public virtual string GetSDKVersion() { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("GetSDKVersion", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.GetSDKVersion();
            }
        }

        public virtual string GetFilePath() { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("GetFilePath", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.GetFilePath();
            }
        }

        /// <summary>
        /// Returns an int count. BELVOVIA_GetPageCount returns a uint from a different control
        /// method.
        /// </summary>
        public virtual int GetPageCounts() { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("GetPageCounts", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.GetPageCounts();
            }
        }

        /// <summary>
        /// nMode is a short forwarded unchecked, and the short result is the control's.
        /// </summary>
        public virtual short ShowFullScreen(short nMode) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("ShowFullScreen", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.ShowFullScreen( nMode);
            }
        }

        /// <summary>
        /// Takes an int index, so it can name pages beyond the short range that GetPageHeight
        /// accepts. The value is forwarded unchecked.
        /// </summary>
        public virtual void GoToPage(int page_index) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("GoToPage", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                this.ocx.GoToPage( page_index);
            }
        }

        /// <summary>
        /// Takes the signature index as a float, unlike the short index of
        /// AddSignatureFromMouseType. The float is forwarded unchanged.
        /// </summary>
        public virtual bool AddSignatureFromNormalType(short nPageIndex, float dbXAxisCoordinate, float dbYAxisCoordinate, float nSignatureIndex, string strUsbkeyPassword) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("AddSignatureFromNormalType", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.AddSignatureFromNormalType( nPageIndex,  dbXAxisCoordinate,  dbYAxisCoordinate,  nSignatureIndex,  strUsbkeyPassword);
            }
        }

        /// <summary>
        /// The search text, index and password go straight to the control. The bool result reports
        /// the control's outcome.
        /// </summary>
        public virtual bool AddSignatureFromSearchType(string strFindText, short nSignatureIndex, string strUsbkeyPassword) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("AddSignatureFromSearchType", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.AddSignatureFromSearchType( strFindText,  nSignatureIndex,  strUsbkeyPassword);
            }
        }

        /// <summary>
        /// Forwards the bool. BELVOVIA_SetDeleteAble takes an int instead and calls a different
        /// control method.
        /// </summary>
        public virtual void EnableDeleteSign(bool bEnable) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("EnableDeleteSign", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                this.ocx.EnableDeleteSign( bEnable);
            }
        }

        public virtual string GetCurrentSign2_MergeData() { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("GetCurrentSign2_MergeData", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.GetCurrentSign2_MergeData();
            }
        }

        /// <summary>
        /// Returns a short straight from the control.
        /// </summary>
        public virtual short GetCurrentSignatureCount() { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("GetCurrentSignatureCount", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.GetCurrentSignatureCount();
            }
        }

        /// <summary>
        /// The positions are shorts, so an int position such as 33000 must be cast first, which
        /// gives -32536 in an unchecked context. The content and author strings go through
        /// unchanged.
        /// </summary>
        public virtual short AddComment(short nPageIndex, short nXPos, short nYPos, string strContent, string strAuthor) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("AddComment", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.AddComment( nPageIndex,  nXPos,  nYPos,  strContent,  strAuthor);
            }
        }

        /// <summary>
        /// nDelParam is forwarded as an int with no validation here.
        /// </summary>
        public virtual void SetDelParam(int nDelParam) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("SetDelParam", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                this.ocx.SetDelParam( nDelParam);
            }
        }

        /// <summary>
        /// The author name is forwarded and nothing is returned. AddComment also takes an author
        /// argument on each call.
        /// </summary>
        public virtual void InitAuthorName(string csAuthor) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("InitAuthorName", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                this.ocx.InitAuthorName( csAuthor);
            }
        }

        public virtual void ShowBookmark(bool bShow) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("ShowBookmark", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                this.ocx.ShowBookmark( bShow);
            }
        }

        /// <summary>
        /// Eight values are forwarded in the order shown. alpha and rotate are shorts here, as they
        /// are in AddWaterMark.
        /// </summary>
        public virtual int AddGenerateCode(string numStr, int nPageIndex, float left, float bottom, float picHeight, float picWidth, short alpha, short rotate) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("AddGenerateCode", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.AddGenerateCode( numStr,  nPageIndex,  left,  bottom,  picHeight,  picWidth,  alpha,  rotate);
            }
        }

        /// <summary>
        /// Width comes before height here, the reverse of AddGenerateCode's picHeight and picWidth
        /// order.
        /// </summary>
        public virtual int AddQRCodeEx(string numStr, string search_string, float picWidth, float picHeight) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("AddQRCodeEx", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.AddQRCodeEx( numStr,  search_string,  picWidth,  picHeight);
            }
        }

        /// <summary>
        /// Returns an int rather than a bool, so any value the control gives is passed back
        /// unmapped.
        /// </summary>
        public virtual int BELVOVIA_IfCurDocModified() { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_IfCurDocModified", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_IfCurDocModified();
            }
        }

        /// <summary>
        /// The whole PDF is passed in as one string. BELVOVIA_GetCurPdfString provides the reverse
        /// direction.
        /// </summary>
        public virtual int BELVOVIA_LoadFromString(string bstrPdf) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_LoadFromString", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_LoadFromString( bstrPdf);
            }
        }

        /// <summary>
        /// Returns the current document as a single string, the counterpart of BELVOVIA_LoadFromString.
        /// </summary>
        public virtual string BELVOVIA_GetCurPdfString() { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_GetCurPdfString", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_GetCurPdfString();
            }
        }

        public virtual int BELVOVIA_MakeSealBySearchText(string strCustomName, string strSignVal) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_MakeSealBySearchText", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_MakeSealBySearchText( strCustomName,  strSignVal);
            }
        }

        /// <summary>
        /// bstrCustomVal is forwarded unchanged.
        /// </summary>
        public virtual int BELVOVIA_DoSealByPage(string bstrCustomVal) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_DoSealByPage", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_DoSealByPage( bstrCustomVal);
            }
        }

        public virtual int BELVOVIA_getSealFileNo(string filedNoStr) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_getSealFileNo", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_getSealFileNo( filedNoStr);
            }
        }

        /// <summary>
        /// outSealInfo is a by-value string parameter. Whatever the control does with it, this
        /// wrapper passes back only the int result.
        /// </summary>
        public virtual int BELVOVIA_getSealInfo(int gnFieldNo, int inNum, string outSealInfo) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_getSealInfo", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_getSealInfo( gnFieldNo,  inNum,  outSealInfo);
            }
        }

        /// <summary>
        /// The page coordinates are ints, and strCustomName is forwarded with them.
        /// </summary>
        public virtual int BELVOVIA_MakeAllPageByCoordinate(string strCustomName, int page_x, int page_y) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_MakeAllPageByCoordinate", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_MakeAllPageByCoordinate( strCustomName,  page_x,  page_y);
            }
        }

        /// <summary>
        /// pageStart and pageEnd are forwarded without any ordering check, so a start past the end
        /// reaches the control as given.
        /// </summary>
        public virtual int BELVOVIA_MakeBatchByPage(string strCustomName, int pageStart, int pageEnd, int page_x, int page_y) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_MakeBatchByPage", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_MakeBatchByPage( strCustomName,  pageStart,  pageEnd,  page_x,  page_y);
            }
        }

        /// <summary>
        /// Both ints go through unchanged.
        /// </summary>
        public virtual void BELVOVIA_SetRightMenuButton(int buttonType, int inNum) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_SetRightMenuButton", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                this.ocx.BELVOVIA_SetRightMenuButton( buttonType,  inNum);
            }
        }

        public virtual void BELVOVIA_ShowOrHideToolbar(int lShowOrHide) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_ShowOrHideToolbar", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                this.ocx.BELVOVIA_ShowOrHideToolbar( lShowOrHide);
            }
        }

        /// <summary>
        /// Returns the control's int.
        /// </summary>
        public virtual int BELVOVIA_GetToolbarState() { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_GetToolbarState", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_GetToolbarState();
            }
        }

        /// <summary>
        /// Returns nothing. BELVOVIA_CancelSeal further down is a separate control call that
        /// returns an int.
        /// </summary>
        public virtual void BELVOVIA_CancelMakeSeal() { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_CancelMakeSeal", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                this.ocx.BELVOVIA_CancelMakeSeal();
            }
        }

        /// <summary>
        /// GetCurSealX and GetCurSealY are separate calls, so reading a position takes two round
        /// trips to the control.
        /// </summary>
        public virtual int GetCurSealX() { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("GetCurSealX", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.GetCurSealX();
            }
        }

        public virtual int GetCurSealY() { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("GetCurSealY", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.GetCurSealY();
            }
        }

        /// <summary>
        /// lIndex and lType are both forwarded unchecked, and the string result is returned as the
        /// control produces it.
        /// </summary>
        public virtual string BELVOVIA_getSealInfoEx(int lIndex, int lType) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_getSealInfoEx", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_getSealInfoEx( lIndex,  lType);
            }
        }

        public virtual int BELVOVIA_SetHWMenu(int lShow) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_SetHWMenu", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_SetHWMenu( lShow);
            }
        }

        /// <summary>
        /// The three coordinate queries here take doubles and return the control's int result
        /// directly.
        /// </summary>
        public virtual int BELVOVIA_GetIDInfo(double dX, double dY) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_GetIDInfo", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_GetIDInfo( dX,  dY);
            }
        }

        public virtual int BELVOVIA_GetVDInfo(double dX, double dY) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_GetVDInfo", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_GetVDInfo( dX,  dY);
            }
        }

        public virtual int BELVOVIA_GetHandleSignInfo(double dX, double dY) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_GetHandleSignInfo", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_GetHandleSignInfo( dX,  dY);
            }
        }

        public virtual string BELVOVIA_GetCurrCertInfo(int lType) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_GetCurrCertInfo", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_GetCurrCertInfo( lType);
            }
        }

        /// <summary>
        /// The OID string is forwarded as given. No format check is made here.
        /// </summary>
        public virtual string BELVOVIA_GetCurrCertExt(string bstrOid) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_GetCurrCertExt", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_GetCurrCertExt( bstrOid);
            }
        }

        public virtual int BELVOVIA_GetLastLocation(int lType) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_GetLastLocation", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_GetLastLocation( lType);
            }
        }

        public virtual string BELVOVIA_GetCurrSealInfo(int lType) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_GetCurrSealInfo", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_GetCurrSealInfo( lType);
            }
        }

        public virtual string BELVOVIA_GetSealInfoForUser(int lType) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_GetSealInfoForUser", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_GetSealInfoForUser( lType);
            }
        }

        /// <summary>
        /// The URL is handed to the control as a plain string. This wrapper makes no network call
        /// of its own.
        /// </summary>
        public virtual int BELVOVIA_LoadFromURL(string bstrUrl) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_LoadFromURL", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_LoadFromURL( bstrUrl);
            }
        }

        /// <summary>
        /// The filter string is forwarded and nothing is returned.
        /// </summary>
        public virtual void BELVOVIA_SetCertFilterStrForPdfSign(string bstrFilter) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_SetCertFilterStrForPdfSign", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                this.ocx.BELVOVIA_SetCertFilterStrForPdfSign( bstrFilter);
            }
        }

        /// <summary>
        /// Takes int page and coordinates. BELVOVIA_GoToPage takes the same three kinds of values
        /// but calls a different control method.
        /// </summary>
        public virtual int BELVOVIA_SignPdf(int lPageNo, int lX, int lY) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_SignPdf", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_SignPdf( lPageNo,  lX,  lY);
            }
        }

        /// <summary>
        /// Returns the control's int result.
        /// </summary>
        public virtual int BELVOVIA_DeletePdfSign() { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_DeletePdfSign", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_DeletePdfSign();
            }
        }

        public virtual void BELVOVIA_ShowRightCommonMenu(int bShow) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_ShowRightCommonMenu", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                this.ocx.BELVOVIA_ShowRightCommonMenu( bShow);
            }
        }

        public virtual void BELVOVIA_SetAddSignFlag(int lFlag) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_SetAddSignFlag", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                this.ocx.BELVOVIA_SetAddSignFlag( lFlag);
            }
        }

        public virtual void BELVOVIA_DoAddSeal() { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_DoAddSeal", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                this.ocx.BELVOVIA_DoAddSeal();
            }
        }

        /// <summary>
        /// Registered as the about-box delegate in the constructor. It throws
        /// InvalidActiveXStateException when invoked before ocx is attached.
        /// </summary>
        public virtual void AboutBox() { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                this.ocx.AboutBox();
            }
        }

        public virtual int BELVOVIA_MakeSealByDefault() { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_MakeSealByDefault", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_MakeSealByDefault();
            }
        }

        public virtual int BELVOVIA_CancelSeal() { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_CancelSeal", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_CancelSeal();
            }
        }

        /// <summary>
        /// Returns the control's bool. It still needs ocx, so it throws rather than returning false
        /// when the control is not attached.
        /// </summary>
        public virtual bool BELVOVIA_IsDocLoaded() { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_IsDocLoaded", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_IsDocLoaded();
            }
        }

        /// <summary>
        /// The path is forwarded unchanged, and the int result comes from the control.
        /// </summary>
        public virtual int BELVOVIA_LoadDoc(string bstrFilePath) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_LoadDoc", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_LoadDoc( bstrFilePath);
            }
        }

        /// <summary>
        /// Keeps the document open; see BELVOVIA_SaveDocAndClose.
        /// </summary>
        public virtual int BELVOVIA_SaveDoc(string bstrSavePath) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_SaveDoc", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_SaveDoc( bstrSavePath);
            }
        }

        public virtual int BELVOVIA_DocSaveAs(string bstrSaveAsPath) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_DocSaveAs", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_DocSaveAs( bstrSaveAsPath);
            }
        }

        /// <summary>
        /// Returns an int, unlike CloseFile, which returns nothing.
        /// </summary>
        public virtual int BELVOVIA_CloseDoc() { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_CloseDoc", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_CloseDoc();
            }
        }

        public virtual void BELVOVIA_SetSealPrintable(int bPrintable) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_SetSealPrintable", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                this.ocx.BELVOVIA_SetSealPrintable( bPrintable);
            }
        }

        /// <summary>
        /// The picture data string is forwarded unchanged.
        /// </summary>
        public virtual int BELVOVIA_SetSealPicDataB64(string bstrSealPicDataB64) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_SetSealPicDataB64", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_SetSealPicDataB64( bstrSealPicDataB64);
            }
        }

        /// <summary>
        /// Takes no arguments; it uses whatever state earlier setter calls left in the control.
        /// </summary>
        public virtual int BELVOVIA_MakeSeal() { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_MakeSeal", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_MakeSeal();
            }
        }

        /// <summary>
        /// The start and end pages are forwarded unchecked. They set the range that
        /// BELVOVIA_MakePagingSeal then uses.
        /// </summary>
        public virtual int BELVOVIA_SetPagingSealRange(int lStartPageNo, int lEndPageNo) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_SetPagingSealRange", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_SetPagingSealRange( lStartPageNo,  lEndPageNo);
            }
        }

        /// <summary>
        /// Takes no arguments; the range comes from BELVOVIA_SetPagingSealRange.
        /// </summary>
        public virtual int BELVOVIA_MakePagingSeal() { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_MakePagingSeal", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_MakePagingSeal();
            }
        }

        /// <summary>
        /// BELVOVIA_DoPubSeal, BELVOVIA_DoPrivSeal and BELVOVIA_DoPagingSeal return nothing. Their
        /// outcome is visible only through events or later queries.
        /// </summary>
        public virtual void BELVOVIA_DoPubSeal() { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_DoPubSeal", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                this.ocx.BELVOVIA_DoPubSeal();
            }
        }

        public virtual void BELVOVIA_DoPrivSeal() { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_DoPrivSeal", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                this.ocx.BELVOVIA_DoPrivSeal();
            }
        }

        public virtual void BELVOVIA_DoPagingSeal() { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_DoPagingSeal", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                this.ocx.BELVOVIA_DoPagingSeal();
            }
        }

        /// <summary>
        /// Returns the control's int count, read at call time.
        /// </summary>
        public virtual int BELVOVIA_GetUnSaveSealsCount() { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_GetUnSaveSealsCount", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_GetUnSaveSealsCount();
            }
        }

        public virtual bool BELVOVIA_IsHasBookMark() { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_IsHasBookMark", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_IsHasBookMark();
            }
        }

        /// <summary>
        /// Returns a bool. The setter below takes an int flag instead.
        /// </summary>
        public virtual bool BELVOVIA_IsBookMarkVisable() { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_IsBookMarkVisable", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_IsBookMarkVisable();
            }
        }

        /// <summary>
        /// lVisable is an int, so any value is forwarded, not only 0 and 1.
        /// </summary>
        public virtual void BELVOVIA_SetBookMarkVisable(int lVisable) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_SetBookMarkVisable", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                this.ocx.BELVOVIA_SetBookMarkVisable( lVisable);
            }
        }

        /// <summary>
        /// Returns a uint. Assigning it to an int needs a cast, and values above 2147483647 would
        /// turn negative under an unchecked cast.
        /// </summary>
        public virtual uint BELVOVIA_GetPageCount() { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_GetPageCount", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_GetPageCount();
            }
        }

        public virtual uint BELVOVIA_GetCurPageNo() { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_GetCurPageNo", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_GetCurPageNo();
            }
        }

        /// <summary>
        /// All flag parameters are ints, not bools, and the page range is forwarded without
        /// checking that lFromPage is at most lToPage.
        /// </summary>
        public virtual int BELVOVIA_PrintDoc(string bstrPrinterName, int blShowDlg, int lFromPage, int lToPage, int blOriSize, int lCopies, int blCollate, int blDulpex) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_PrintDoc", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_PrintDoc( bstrPrinterName,  blShowDlg,  lFromPage,  lToPage,  blOriSize,  lCopies,  blCollate,  blDulpex);
            }
        }

        /// <summary>
        /// bDeleteAble is an int; any value reaches the control.
        /// </summary>
        public virtual void BELVOVIA_SetDeleteAble(int bDeleteAble) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_SetDeleteAble", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                this.ocx.BELVOVIA_SetDeleteAble( bDeleteAble);
            }
        }

        /// <summary>
        /// Saves and then closes in one control call. Use BELVOVIA_SaveDoc when the document must stay
        /// open.
        /// </summary>
        public virtual int BELVOVIA_SaveDocAndClose(string bstrSavePath) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_SaveDocAndClose", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_SaveDocAndClose( bstrSavePath);
            }
        }

        public virtual void BELVOVIA_ShowRightMenu(int bShow) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_ShowRightMenu", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                this.ocx.BELVOVIA_ShowRightMenu( bShow);
            }
        }

        /// <summary>
        /// Returns the control's bool result for the given title.
        /// </summary>
        public virtual bool BELVOVIA_GoToCatelogPos(string bstrTitle) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_GoToCatelogPos", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_GoToCatelogPos( bstrTitle);
            }
        }

        /// <summary>
        /// Page and coordinates are forwarded unchecked. GoToPage takes only an index and returns
        /// nothing.
        /// </summary>
        public virtual int BELVOVIA_GoToPage(int lPageNo, int lX, int lY) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_GoToPage", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_GoToPage( lPageNo,  lX,  lY);
            }
        }

        /// <summary>
        /// lMatchCase and lFindNext are int flags passed through unchanged.
        /// </summary>
        public virtual int BELVOVIA_SearchText(string bstrText, int lMatchCase, int lFindNext) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_SearchText", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_SearchText( bstrText,  lMatchCase,  lFindNext);
            }
        }

        public virtual int BELVOVIA_GetSealCount() { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_GetSealCount", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                return this.ocx.BELVOVIA_GetSealCount();
            }
        }

        /// <summary>
        /// Both the button id and the show flag are ints forwarded as given.
        /// </summary>
        public virtual void BELVOVIA_SetToolButtomShowHide(int lToolButtomId, int blShowHide) { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_SetToolButtomShowHide", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                this.ocx.BELVOVIA_SetToolButtomShowHide( lToolButtomId,  blShowHide);
            }
        }

        /// <summary>
        /// Takes no argument, unlike SetShowAllToolButtom, which passes an int flag to a different
        /// control method.
        /// </summary>
        public virtual void BELVOVIA_ShowAllToolButtom() { 
            if (this.ocx == null) { 
                throw new AxHost.InvalidActiveXStateException("BELVOVIA_ShowAllToolButtom", AxHost.ActiveXInvokeKind.MethodInvoke); 
            } else { 
                this.ocx.BELVOVIA_ShowAllToolButtom();
            }
        }

#endregion
	}
}
