/*
 * Hosts a COM (ActiveX) PDF viewer control on a Windows Forms surface by deriving from AxHost and
 * exposing the control's dispatch interface as ordinary .NET properties, methods and events.
 * AxHost creates the native control from the fixed CLSID. AttachInterfaces then stores its
 * _DTZPDFViewer interface in ocx, and CreateSink connects an event sink to the control's
 * _DTZPDFViewerEvents connection point, keeping the cookie so DetachSink can disconnect it later.
 * Every property and method follows one pattern: throw InvalidActiveXStateException while ocx is
 * null, otherwise forward the arguments unchanged and return the control's result. The internal
 * RaiseOn methods turn incoming notifications into the public events declared here.
 */
namespace AxTZPDFViewerLib
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using TZPDFViewerLib;
    
    
    /// <summary>
    /// DesignTimeVisible(true) lets the designer show the control. DefaultEvent makes a
    /// double-click in the designer generate a handler for OnTZPdfViewerLoad, so that string must
    /// keep matching an event declared below. ClsidAttribute and the constructor's base call carry
    /// the same CLSID, which AxHost uses to create the native control, so the two must always be
    /// changed together. Every public member is virtual; a subclass that overrides one without
    /// calling base also skips the null check.
    /// </summary>
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    [System.ComponentModel.DefaultEvent("OnTZPdfViewerLoad")]
    [System.Windows.Forms.AxHost.ClsidAttribute("{8537d1e8-73b4-4060-8ac5-8817e3344c8e}")]
    public class AxTZPDFViewer : System.Windows.Forms.AxHost
    {
        
        /// <summary>
        /// Holds the control's dispatch interface. It stays null until AttachInterfaces succeeds,
        /// and each property and method checks it first. Because AttachInterfaces swallows any
        /// exception, a failed cast leaves this null, and every later call throws
        /// InvalidActiveXStateException rather than reaching the control.
        /// </summary>
        private TZPDFViewerLib._DTZPDFViewer ocx;
        
        /// <summary>
        /// Sink object given to the connection point in CreateSink. It is built with a reference
        /// back to this host, and the field keeps a managed reference to it for the life of the
        /// host. It is assigned before the cookie, so it can be set even when the connection itself
        /// fails.
        /// </summary>
        private AxTZPDFViewerEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Connection handle returned when the sink is attached. DetachSink needs it to call
        /// Disconnect. It stays null if CreateSink never ran or if creating the cookie threw.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Passes the CLSID string without braces to AxHost, which creates the native control from
        /// it. It must stay identical to the ClsidAttribute value on the class.
        /// </summary>
        public AxTZPDFViewer() : 
                base("8537d1e8-73b4-4060-8ac5-8817e3344c8e")
        {
            // Only registers AboutBox as AxHost's about-box callback and does not call it. This
            // matters because ocx is still null during construction, and calling AboutBox now
            // would throw.
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }

        /// <summary>
        /// Hidden serialization keeps the Windows Forms designer from writing this value into
        /// generated form code, so no design-time read of the live control ends up persisted.
        /// DispId(26) is the dispatch number of the matching member on the COM interface and must
        /// keep matching it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(26)]
        public virtual short SealSize
        {
            get
            {
                // Every accessor and method in this class opens with this check. Until
                // AttachInterfaces has stored the interface, any access raises
                // InvalidActiveXStateException naming the member and saying whether it was a get,
                // a set or a method call, instead of a NullReferenceException.
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SealSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The value is read from the control on each access. The wrapper caches nothing,
                // so two reads can differ if the control changes the value in between.
                return this.ocx.SealSize;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SealSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The setter does no range check of its own. Any short from -32768 to 32767 is
                // handed to the control as is.
                this.ocx.SealSize = value;
            }
        }
        
        /// <summary>
        /// PageCount has a setter because the interop interface declares one; the assignment below
        /// would not compile otherwise. Writes are forwarded unchecked. Its short type caps values
        /// at 32767, unlike GetPageCounts (int) and Ep_GetPageCount (uint), so a count of 40000 can
        /// only be read through those two.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(27)]
        public virtual short PageCount
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PageCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PageCount;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PageCount", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PageCount = value;
            }
        }
        
        /// <summary>
        /// PrintTimeStamp and PrintESeal are typed short rather than bool, so the wrapper passes
        /// whatever number the caller sets. Nothing here maps the value to true or false.
        /// </summary>
        [DispId(28)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short PrintTimeStamp
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PrintTimeStamp", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PrintTimeStamp;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PrintTimeStamp", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PrintTimeStamp = value;
            }
        }
        
        /// <summary>
        /// DispIds 26 to 30 are consecutive here, but the string properties below jump to 33 and
        /// later. Each DispId therefore has to be copied from the interface, not inferred from
        /// declaration order.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(29)]
        public virtual short PrintESeal
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PrintESeal", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PrintESeal;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PrintESeal", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PrintESeal = value;
            }
        }
        
        /// <summary>
        /// CurPage is a read-write short, while GetCurPageNo returns uint and TZGetCurrentPageNum
        /// returns short, so callers comparing page numbers across these must convert types. A page
        /// above 32767 cannot be written through this setter.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(30)]
        public virtual short CurPage
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CurPage", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CurPage;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CurPage", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CurPage = value;
            }
        }
        
        /// <summary>
        /// Neither direction checks the string. A null or empty path is passed to the control as
        /// given, and the getter returns the control's string unaltered. Ep_GetCurrentFilePath and
        /// GetFilePath are separate method calls returning a string as well.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(33)]
        public virtual string CurrentFilePath
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CurrentFilePath", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CurrentFilePath;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CurrentFilePath", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CurrentFilePath = value;
            }
        }
        
        /// <summary>
        /// Version has a setter only because the interop interface declares one. The wrapper
        /// forwards a write like any other and adds no read-only guard.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(34)]
        public virtual string Version
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Version", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Version;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Version", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Version = value;
            }
        }
        
        /// <summary>
        /// Unlike a plain Control property, reading or writing this before the native control is
        /// attached throws instead of returning false. Form code that touches it before the host
        /// has created the control must wait until then.
        /// </summary>
        [DispId(35)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool DispToolBar
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DispToolBar", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DispToolBar;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DispToolBar", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DispToolBar = value;
            }
        }
        
        /// <summary>
        /// Writing this only forwards the flag. InitPrint(bool) is a separate call with its own
        /// bool result, and the wrapper does not tie the two together.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(40)]
        public virtual bool PrintEnable
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PrintEnable", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PrintEnable;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PrintEnable", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PrintEnable = value;
            }
        }
        
        /// <summary>
        /// Forwarded like the other flags. ShowBookmark(bool) is a separate method, and nothing
        /// here keeps the two in step.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(41)]
        public virtual bool BookMarkEnable
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BookMarkEnable", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BookMarkEnable;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BookMarkEnable", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BookMarkEnable = value;
            }
        }
        
        /// <summary>
        /// Read and written as a plain string with no parsing by the wrapper; any structure inside
        /// it is defined only by the control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(46)]
        public virtual string Status
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Status", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Status;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Status", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Status = value;
            }
        }
        
        /// <summary>
        /// DispId 107 sits far from the other properties, another reason to keep each DispId
        /// exactly as the interface declares it. The value travels as one string in both
        /// directions. Base64 uses four characters for every three bytes, so 3 MB of data becomes
        /// about 4 million characters, roughly 8 MB in a UTF-16 .NET string.
        /// </summary>
        [DispId(107)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string FileBase64
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FileBase64", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FileBase64;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("FileBase64", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FileBase64 = value;
            }
        }
        
        /// <summary>
        /// In this class, each event is invoked only from its matching RaiseOn method further down.
        /// OnTZPdfViewerLoad is also the designer default named in the class attribute, so renaming
        /// it means updating that attribute too.
        /// </summary>
        public event System.EventHandler OnTZPdfViewerLoad;
        
        /// <summary>
        /// Plain EventHandler events give handlers only a sender and an EventArgs. Only the three
        /// events with generated delegate types below can carry extra fields in their argument
        /// object.
        /// </summary>
        public event System.EventHandler OnTZPdfOpened;
        
        /// <summary>
        /// Separate from the setOnTZPdfSignComplete callback method. Subscribing here registers
        /// nothing with the control and only adds a .NET handler to this field.
        /// </summary>
        public event System.EventHandler OnTZPdfSignComplete;
        
        /// <summary>
        /// AfterControlReady and Ep_AfterControlReady are distinct events with distinct raise
        /// methods, so a handler on one does not receive the other's raises.
        /// </summary>
        public event System.EventHandler AfterControlReady;
        
        /// <summary>
        /// Handlers added after a raise do not see it. Code that needs this event should subscribe
        /// before calling any of the open methods.
        /// </summary>
        public event System.EventHandler AfterOpenFile;
        
        public event System.EventHandler AfterCloseFile;
        
        public event System.EventHandler AfterSignPDF;
        
        public event System.EventHandler AfterDelSignature;
        
        public event System.EventHandler AfterAddComment;
        
        public event System.EventHandler AfterDelComment;
        
        public event System.EventHandler AfterUpdateCommentInfo;
        
        /// <summary>
        /// Ep_AfterDelSignature and Ep_AfterSignPDF are separate from AfterDelSignature and
        /// AfterSignPDF, each pair with its own raise methods.
        /// </summary>
        public event System.EventHandler Ep_AfterDelSignature;
        
        public event System.EventHandler Ep_AfterSignPDF;
        
        /// <summary>
        /// Uses a generated delegate type, so handlers receive the
        /// _DTZPDFViewerEvents_Ep_AfterDelCommentEvent object given to RaiseOnEp_AfterDelComment,
        /// passed through unchanged rather than wrapped in EventArgs.
        /// </summary>
        public event _DTZPDFViewerEvents_Ep_AfterDelCommentEventHandler Ep_AfterDelComment;
        
        /// <summary>
        /// Same arrangement as Ep_AfterDelComment, but with the add-comment argument type; the two
        /// delegate types cannot be swapped.
        /// </summary>
        public event _DTZPDFViewerEvents_Ep_AfterAddCommentEventHandler Ep_AfterAddComment;
        
        public event System.EventHandler Ep_AfterControlReady;
        
        public event System.EventHandler Ep_AfterUpload;
        
        /// <summary>
        /// The one typed event without an Ep_ prefix. Each handler receives the same argument
        /// instance in subscription order.
        /// </summary>
        public event _DTZPDFViewerEvents_BeforeSignPdfEventHandler BeforeSignPdf;

        /// <summary>
        /// All eight arguments go to the control in order with no conversion, and the int result is
        /// returned unchanged, so the meaning of its values is defined by the control alone. Here
        /// alpha and rotate are shorts, while Ep_AddGenerateCode takes alpha as a float.
        /// </summary>
        public virtual int AddGenerateCode(string numStr, int nPageIndex, float left, float bottom, float picHeight, float picWidth, short alpha, short rotate)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AddGenerateCode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddGenerateCode(numStr, nPageIndex, left, bottom, picHeight, picWidth, alpha, rotate);
        }
        
        /// <summary>
        /// Takes picWidth before picHeight, whereas AddGenerateCode takes picHeight before
        /// picWidth. Swapping them still compiles because both are float, so argument order has to
        /// be checked by hand.
        /// </summary>
        public virtual int AddQRCodeEx(string numStr, string search_string, float picWidth, float picHeight)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AddQRCodeEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddQRCodeEx(numStr, search_string, picWidth, picHeight);
        }
        
        /// <summary>
        /// The password is handed to the control and not stored in any field of this wrapper. The
        /// two search flags are forwarded as given.
        /// </summary>
        public virtual bool OpenFileAndHideAllText(string file_path, string password, string searchstring, bool bMatchCase, bool bMatchWholeWord)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("OpenFileAndHideAllText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OpenFileAndHideAllText(file_path, password, searchstring, bMatchCase, bMatchWholeWord);
        }
        
        /// <summary>
        /// Same five-argument shape as OpenFileAndHideAllText, differing only in which control
        /// member receives the arguments. The bool result is returned unchanged.
        /// </summary>
        public virtual bool OpenFileAndHighlightAllText(string file_path, string password, string searchstring, bool bMatchCase, bool bMatchWholeWord)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("OpenFileAndHighlightAllText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OpenFileAndHighlightAllText(file_path, password, searchstring, bMatchCase, bMatchWholeWord);
        }
        
        /// <summary>
        /// A void call, so no success or failure value comes back. Any error from the COM call
        /// surfaces to the caller as an exception.
        /// </summary>
        public virtual void PrintWithDialog()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("PrintWithDialog", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.PrintWithDialog();
        }
        
        /// <summary>
        /// The int goes through without clamping; what scale a given number means is left to the
        /// control.
        /// </summary>
        public virtual void ZoomLevel(int iZoomLevel)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ZoomLevel", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ZoomLevel(iZoomLevel);
        }
        
        /// <summary>
        /// The page moves take no arguments and return nothing. A caller that needs the resulting
        /// page must read CurPage or a page-number method afterwards.
        /// </summary>
        public virtual void GoToNextPage()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GoToNextPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GoToNextPage();
        }
        
        /// <summary>
        /// The wrapper does not read the current page before calling, so no bounds check happens
        /// here at the first page.
        /// </summary>
        public virtual void GoToPrevPage()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GoToPrevPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GoToPrevPage();
        }
        
        /// <summary>
        /// Like the other moves, it is guarded only by the ocx check and reports no result.
        /// </summary>
        public virtual void GoToFirstPage()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GoToFirstPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GoToFirstPage();
        }
        
        /// <summary>
        /// Pairs with GoToFirstPage. Ep_GoToLastPage is a separate member that the wrapper does not
        /// alias to this one.
        /// </summary>
        public virtual void GoToLastPage()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GoToLastPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GoToLastPage();
        }
        
        /// <summary>
        /// The flag is passed straight through. The wrapper keeps no record of the last value, so
        /// there is no matching getter here.
        /// </summary>
        public virtual void ShowSignatureSeal(bool bShowSignatureSeal)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ShowSignatureSeal", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowSignatureSeal(bShowSignatureSeal);
        }
        
        /// <summary>
        /// The page index is a short, so only indexes up to 32767 can be asked for. The explicit
        /// cast means a wider interop result would be narrowed to float precision before it is
        /// returned.
        /// </summary>
        public virtual float GetPageHeight(short nPageIndex)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetPageHeight", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ((float)(this.ocx.GetPageHeight(nPageIndex)));
        }
        
        /// <summary>
        /// Mirrors GetPageHeight. Asking for both for one page makes two separate COM calls, with
        /// nothing cached between them.
        /// </summary>
        public virtual float GetPageWidth(short nPageIndex)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetPageWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ((float)(this.ocx.GetPageWidth(nPageIndex)));
        }
        
        /// <summary>
        /// Nine arguments are forwarded in order. fontcolor is a uint, so a full 32-bit value
        /// passes intact, while fontsize, textmode, alpha and rotate are shorts. Ep_AddWaterMark
        /// takes a different parameter list and returns int rather than bool.
        /// </summary>
        public virtual bool AddWaterMark(short page, string szString, float left, float bottom, short fontsize, uint fontcolor, short textmode, short alpha, short rotate)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AddWaterMark", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddWaterMark(page, szString, left, bottom, fontsize, fontcolor, textmode, alpha, rotate);
        }
        
        /// <summary>
        /// The index is forwarded unchecked; the wrapper does not compare it with
        /// Ep_GetSignatureCount or GetCurrentSignatureCount.
        /// </summary>
        public virtual bool VerifySignatureState(short nSignatureIndex)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("VerifySignatureState", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VerifySignatureState(nSignatureIndex);
        }
        
        /// <summary>
        /// The answer comes from the control through COM, not from System.IO. Like every member,
        /// this throws instead of returning false when the control is not attached.
        /// </summary>
        public virtual bool FileExists(string file_path)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("FileExists", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FileExists(file_path);
        }
        
        /// <summary>
        /// URL, user name and password are forwarded as plain strings, and nothing here stores
        /// them. Ep_InitTimeStamp takes the same three parameters but reaches a separate control
        /// member.
        /// </summary>
        public virtual void InitTimeStampParameter(string strURL, string strUserName, string strPassword)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("InitTimeStampParameter", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InitTimeStampParameter(strURL, strUserName, strPassword);
        }
        
        /// <summary>
        /// Returns the control's short result unchanged. A void Ep_SaveAs and an argument-free
        /// TZPdfSaveAs also exist and reach different control members.
        /// </summary>
        public virtual short SaveAs(string strFileName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SaveAs", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SaveAs(strFileName);
        }
        
        /// <summary>
        /// The mode is a short forwarded as given, and the short result comes back unchanged.
        /// </summary>
        public virtual short ShowFullScreen(short nMode)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ShowFullScreen", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ShowFullScreen(nMode);
        }
        
        /// <summary>
        /// Path and password are forwarded as given, and the int result is the control's own. The
        /// wrapper retains neither string.
        /// </summary>
        public virtual int MergeFile(string strPath, string password)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("MergeFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.MergeFile(strPath, password);
        }
        
        /// <summary>
        /// A void call with only a path; the wrapper reports no outcome.
        /// </summary>
        public virtual void AddMergeDataFromFile(string strFilePath)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AddMergeDataFromFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddMergeDataFromFile(strFilePath);
        }
        
        /// <summary>
        /// The int is passed unchanged; the wrapper keeps no copy and offers no getter.
        /// </summary>
        public virtual void SetDelParam(int nDelParam)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetDelParam", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDelParam(nDelParam);
        }
        
        /// <summary>
        /// Returns the control's string as is, including an empty string if that is what the
        /// control gives back.
        /// </summary>
        public virtual string GetNewAppendSignature()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetNewAppendSignature", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetNewAppendSignature();
        }
        
        /// <summary>
        /// Each call asks the control afresh; no result is cached between calls.
        /// </summary>
        public virtual bool USBKeyReady()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("USBKeyReady", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.USBKeyReady();
        }
        
        /// <summary>
        /// The code is passed as given. Ep_AddAboutLicense is a separate member, and the wrapper
        /// tracks neither call, so it cannot report whether a license was added.
        /// </summary>
        public virtual void AddLicense(string code)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AddLicense", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddLicense(code);
        }
        
        /// <summary>
        /// One string in and one string out, both untouched by the wrapper.
        /// </summary>
        public virtual string GetRealSignature(string strParam)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetRealSignature", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetRealSignature(strParam);
        }
        
        /// <summary>
        /// Both strings are forwarded in order, and the bool result is returned unchanged.
        /// </summary>
        public virtual bool MergeRealSignature(string fileName, string signInfo)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("MergeRealSignature", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.MergeRealSignature(fileName, signInfo);
        }
        
        /// <summary>
        /// Returns the control's Base64 string unparsed, so decoding it is up to the caller.
        /// </summary>
        public virtual string ReadSealInfoBase64()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ReadSealInfoBase64", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ReadSealInfoBase64();
        }
        
        /// <summary>
        /// The int goes through unchecked; the wrapper defines no set of valid values.
        /// </summary>
        public virtual void SetUI(int value)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetUI", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetUI(value);
        }
        
        /// <summary>
        /// The index is a short and is not checked. Ep_ShowToolBarButton has the same two
        /// parameters but calls a different control member, so the two are not interchangeable.
        /// </summary>
        public virtual void ShowToolBarButton(short nIndex, bool bShow)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ShowToolBarButton", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowToolBarButton(nIndex, bShow);
        }
        
        /// <summary>
        /// Page range and index are shorts and the key password is a string, all forwarded in
        /// order. The wrapper does not check that nPageStart is at most nPageEnd and does not keep
        /// the password.
        /// </summary>
        public virtual bool AddSignatureFromMouseType(short nPageStart, short nPageEnd, short nSignatureIndex, string strUsbkeyPassword)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AddSignatureFromMouseType", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddSignatureFromMouseType(nPageStart, nPageEnd, nSignatureIndex, strUsbkeyPassword);
        }
        
        /// <summary>
        /// The mode is an int here, while ShowFullScreen and TZSetDisplayMode take shorts, so the
        /// mode numbers of these calls live in different types.
        /// </summary>
        public virtual void ShowSealDlgEx(int mode)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ShowSealDlgEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowSealDlgEx(mode);
        }
        
        /// <summary>
        /// One of three bookmark calls with different results: this returns short,
        /// GoToPageFromBookMark returns bool, and Ep_GoToBookMark returns nothing.
        /// </summary>
        public virtual short GotoBookMarkByBookMarkName(string strBookMarkName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GotoBookMarkByBookMarkName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GotoBookMarkByBookMarkName(strBookMarkName);
        }
        
        /// <summary>
        /// Returns uint while CurPage is short, so storing this result in a short needs an explicit
        /// cast and loses values above 32767.
        /// </summary>
        public virtual uint GetCurPageNo()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetCurPageNo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCurPageNo();
        }
        
        /// <summary>
        /// One of three Base64 entry points, alongside the FileBase64 setter and
        /// TZOpenPdfByFileBase64. Each reaches a different control member, and the wrapper passes
        /// the text through without decoding it.
        /// </summary>
        public virtual short OpenFileByBase64(string fileBase64)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("OpenFileByBase64", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OpenFileByBase64(fileBase64);
        }
        
        /// <summary>
        /// Argument-free with a short result returned unchanged; the wrapper adds no state of its
        /// own.
        /// </summary>
        public virtual short TZInsertMoreESeal()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TZInsertMoreESeal", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TZInsertMoreESeal();
        }
        
        /// <summary>
        /// Returns the control's string unparsed.
        /// </summary>
        public virtual string TZGetSealInfo()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TZGetSealInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TZGetSealInfo();
        }
        
        /// <summary>
        /// The short mode is forwarded unchecked, and the short result comes back as is.
        /// </summary>
        public virtual short TZSetDisplayMode(short mode)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TZSetDisplayMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TZSetDisplayMode(mode);
        }
        
        /// <summary>
        /// A single argument-free call; the wrapper keeps no seal list it would need to clear, so
        /// all its effect depends on the control.
        /// </summary>
        public virtual short TZDelAllSeals()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TZDelAllSeals", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TZDelAllSeals();
        }
        
        /// <summary>
        /// Three strings, a source path, a password and a destination path, go to the control in
        /// that order. Passing them in the wrong order still compiles because all three are
        /// strings.
        /// </summary>
        public virtual bool Ep_OpenFile(string filePath, string password, string destPath)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Ep_OpenFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_OpenFile(filePath, password, destPath);
        }
        
        /// <summary>
        /// A void call; the wrapper keeps no open-file state, so nothing here changes when it is
        /// closed.
        /// </summary>
        public virtual void Ep_CloseFile()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Ep_CloseFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Ep_CloseFile();
        }
        
        /// <summary>
        /// A void call; errors surface only as exceptions from the COM call.
        /// </summary>
        public virtual void Ep_SaveFile()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Ep_SaveFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Ep_SaveFile();
        }
        
        /// <summary>
        /// Takes one path and returns nothing, unlike SaveAs, which returns a short.
        /// </summary>
        public virtual void Ep_SaveAs(string filePath)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Ep_SaveAs", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Ep_SaveAs(filePath);
        }
        
        /// <summary>
        /// One of three path readers, with CurrentFilePath and GetFilePath, each reaching its own
        /// control member.
        /// </summary>
        public virtual string Ep_GetCurrentFilePath()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Ep_GetCurrentFilePath", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_GetCurrentFilePath();
        }
        
        public virtual void Ep_AddAboutLicense(string signLicense)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Ep_AddAboutLicense", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Ep_AddAboutLicense(signLicense);
        }
        
        public virtual string Ep_GetVersion()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Ep_GetVersion", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_GetVersion();
        }
        
        /// <summary>
        /// Returns uint, unlike PageCount (short) and GetPageCounts (int). A count of 40000 fits
        /// here and in GetPageCounts but not in PageCount.
        /// </summary>
        public virtual uint Ep_GetPageCount()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Ep_GetPageCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_GetPageCount();
        }
        
        /// <summary>
        /// Returns uint, like GetCurPageNo; comparing it with the short CurPage needs a conversion.
        /// </summary>
        public virtual uint Ep_GetCurrentPageNo()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Ep_GetCurrentPageNo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_GetCurrentPageNo();
        }
        
        /// <summary>
        /// The page is a short here, while GoToPage takes an int, so pages above 32767 can only be
        /// requested through GoToPage.
        /// </summary>
        public virtual void Ep_GoToPage(short pageNo)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Ep_GoToPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Ep_GoToPage(pageNo);
        }
        
        public virtual void Ep_GoToBookMark(string bookMark)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Ep_GoToBookMark", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Ep_GoToBookMark(bookMark);
        }
        
        /// <summary>
        /// The only print call returning uint; other print calls return short, ushort or nothing.
        /// </summary>
        public virtual uint Ep_PrintFile()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Ep_PrintFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_PrintFile();
        }
        
        public virtual void Ep_GoToNextPage()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Ep_GoToNextPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Ep_GoToNextPage();
        }
        
        public virtual void Ep_GoToPrevPage()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Ep_GoToPrevPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Ep_GoToPrevPage();
        }
        
        public virtual void Ep_GoToFirstPage()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Ep_GoToFirstPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Ep_GoToFirstPage();
        }
        
        public virtual void Ep_GoToLastPage()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Ep_GoToLastPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Ep_GoToLastPage();
        }
        
        /// <summary>
        /// Returns short, like GetCurrentSignatureCount, but through a different control member.
        /// </summary>
        public virtual short Ep_GetSignatureCount()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Ep_GetSignatureCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_GetSignatureCount();
        }
        
        /// <summary>
        /// Returns the control's string unchanged.
        /// </summary>
        public virtual string Ep_GetSignatureData()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Ep_GetSignatureData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_GetSignatureData();
        }
        
        /// <summary>
        /// The hash string is forwarded as given and the result returned as is; the wrapper
        /// computes no hash itself.
        /// </summary>
        public virtual string Ep_GetHashSignatureData(string hashData)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Ep_GetHashSignatureData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_GetHashSignatureData(hashData);
        }
        
        /// <summary>
        /// The path string is forwarded unchanged; any network or file work is the control's.
        /// </summary>
        public virtual string Ep_GetFileHashOnServer(string filePath)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Ep_GetFileHashOnServer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_GetFileHashOnServer(filePath);
        }
        
        public virtual string Ep_GetSignatureInfo()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Ep_GetSignatureInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_GetSignatureInfo();
        }
        
        /// <summary>
        /// Five arguments go through in order. nParam and nDeltaPos are shorts with no range check
        /// here, and the password is not retained.
        /// </summary>
        public virtual bool Ep_AddSignatureFromKeyWord(string strText, short nSignatureIndex, string strUsbkeyPassword, short nParam, short nDeltaPos)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Ep_AddSignatureFromKeyWord", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_AddSignatureFromKeyWord(strText, nSignatureIndex, strUsbkeyPassword, nParam, nDeltaPos);
        }
        
        /// <summary>
        /// Positions are shorts, so coordinates outside -32768 to 32767 cannot be expressed, unlike
        /// AddSignatureFromNormalType, which takes floats.
        /// </summary>
        public virtual int Ep_AddSignatureFromKeyPosition(short nPage, short nXPos, short nYPos, short nSignatureIndex, string strUsbkeyPassword)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Ep_AddSignatureFromKeyPosition", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_AddSignatureFromKeyPosition(nPage, nXPos, nYPos, nSignatureIndex, strUsbkeyPassword);
        }
        
        /// <summary>
        /// Mirrors EnableDeleteSign but reaches a separate control member; setting one does not set
        /// the other.
        /// </summary>
        public virtual void Ep_EnableDeleteSign(bool bEnable)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Ep_EnableDeleteSign", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Ep_EnableDeleteSign(bEnable);
        }
        
        /// <summary>
        /// Positions are shorts while alpha and fZoom are floats. The int result is returned
        /// unchanged.
        /// </summary>
        public virtual int Ep_AddGenerateCode(int nPageIndex, string strWaterMarkContent, short nXPos, short nYPos, float alpha, float fZoom, short rotate)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Ep_AddGenerateCode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_AddGenerateCode(nPageIndex, strWaterMarkContent, nXPos, nYPos, alpha, fZoom, rotate);
        }
        
        /// <summary>
        /// Eight arguments in order; the page index is a short here, whereas AddGenerateCode takes
        /// it as an int.
        /// </summary>
        public virtual int Ep_AddWaterMark(short nPageIndex, string strWaterMarkContent, float left, float bottom, float picHeight, float picWidth, short alpha, short rotate)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Ep_AddWaterMark", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_AddWaterMark(nPageIndex, strWaterMarkContent, left, bottom, picHeight, picWidth, alpha, rotate);
        }
        
        /// <summary>
        /// Same signature as AddComment, but it calls a different control member, so the two cannot
        /// stand in for each other.
        /// </summary>
        public virtual short Ep_AddComment(short nPageIndex, short nXPos, short nYPos, string strContent, string strAuthor)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Ep_AddComment", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_AddComment(nPageIndex, nXPos, nYPos, strContent, strAuthor);
        }
        
        /// <summary>
        /// Returns the control's string as is.
        /// </summary>
        public virtual string Ep_GetComment()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Ep_GetComment", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_GetComment();
        }
        
        /// <summary>
        /// Argument-free with a short result; the wrapper has no comment buffer of its own.
        /// </summary>
        public virtual short Ep_SaveComment()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Ep_SaveComment", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_SaveComment();
        }
        
        /// <summary>
        /// The signature string is forwarded whole, and the short result comes back unchanged.
        /// </summary>
        public virtual short Ep_AppendSignData(string strSignatureData)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Ep_AppendSignData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_AppendSignData(strSignatureData);
        }
        
        /// <summary>
        /// Path and signature data in that order; both are strings, so swapping them compiles
        /// silently.
        /// </summary>
        public virtual short Ep_MergeServerSignature(string strPdfpath, string strSignatureData)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Ep_MergeServerSignature", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_MergeServerSignature(strPdfpath, strSignatureData);
        }
        
        /// <summary>
        /// Same two-string shape as Ep_MergeServerSignature but a different control member.
        /// </summary>
        public virtual short Ep_API_MergePDFSignature(string strPdfpath, string strSignatureData)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Ep_API_MergePDFSignature", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_API_MergePDFSignature(strPdfpath, strSignatureData);
        }
        
        /// <summary>
        /// Both strings are forwarded in order, and the short result is returned.
        /// </summary>
        public virtual short Ep_AddCommentFromNote(string strNotesInfo, string strVal)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Ep_AddCommentFromNote", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_AddCommentFromNote(strNotesInfo, strVal);
        }
        
        /// <summary>
        /// ip and port are both strings, so the port is not checked as a number here. The user
        /// password is forwarded and not stored.
        /// </summary>
        public virtual string Ep_InitCloudStamp(string userAccount, string userPassword, string ip, string port, string certSN)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Ep_InitCloudStamp", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_InitCloudStamp(userAccount, userPassword, ip, port, certSN);
        }
        
        /// <summary>
        /// The short mode goes through unchecked.
        /// </summary>
        public virtual void Ep_SetMode(short controlMode)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Ep_SetMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Ep_SetMode(controlMode);
        }
        
        /// <summary>
        /// Same parameters as ShowToolBarButton but a different control member.
        /// </summary>
        public virtual void Ep_ShowToolBarButton(short nIndex, bool bShow)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Ep_ShowToolBarButton", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Ep_ShowToolBarButton(nIndex, bShow);
        }
        
        /// <summary>
        /// Takes the same three strings as InitTimeStampParameter; the wrapper does not relate the
        /// two calls.
        /// </summary>
        public virtual void Ep_InitTimeStamp(string strURL, string strUserName, string strPassword)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Ep_InitTimeStamp", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Ep_InitTimeStamp(strURL, strUserName, strPassword);
        }
        
        /// <summary>
        /// The URL string is forwarded unchanged and the bool result returned. Ep_AfterUpload is a
        /// separate event that this call does not raise itself.
        /// </summary>
        public virtual bool Ep_Upload(string strURL)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Ep_Upload", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_Upload(strURL);
        }
        
        /// <summary>
        /// Returns the control's string unchanged.
        /// </summary>
        public virtual string Ep_GetPreSignatureData()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Ep_GetPreSignatureData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Ep_GetPreSignatureData();
        }
        
        /// <summary>
        /// Argument-free with a short result returned as is.
        /// </summary>
        public virtual short TZPingweiSign()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TZPingweiSign", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TZPingweiSign();
        }
        
        /// <summary>
        /// The parameter is a short rather than a bool, so any short value reaches the control.
        /// </summary>
        public virtual short TZSetSignMode(short isPwSign)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TZSetSignMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TZSetSignMode(isPwSign);
        }
        
        /// <summary>
        /// Also reachable through the delegate registered in the constructor. Like every member, it
        /// throws if the control is not attached yet.
        /// </summary>
        public virtual void AboutBox()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        
        /// <summary>
        /// The many argument-free TZ* calls that follow all share this shape: guard, forward,
        /// return the short unchanged.
        /// </summary>
        public virtual short TZOpenPdf()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TZOpenPdf", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TZOpenPdf();
        }
        
        /// <summary>
        /// Returns the control's short; the wrapper holds no document state to reset.
        /// </summary>
        public virtual short TZClosePdf()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TZClosePdf", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TZClosePdf();
        }
        
        /// <summary>
        /// Argument-free, so any print options come from the control's own state, not from this
        /// wrapper.
        /// </summary>
        public virtual short TZPrintPdf()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TZPrintPdf", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TZPrintPdf();
        }
        
        /// <summary>
        /// The user name string is forwarded as given.
        /// </summary>
        public virtual short TZFWPrintPdf(string userName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TZFWPrintPdf", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TZFWPrintPdf(userName);
        }
        
        /// <summary>
        /// Argument-free with a short result, as are the other insert calls below.
        /// </summary>
        public virtual short TZInsertESeal()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TZInsertESeal", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TZInsertESeal();
        }
        
        public virtual short TZInsertHW()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TZInsertHW", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TZInsertHW();
        }
        
        /// <summary>
        /// Forwarded like the other insert calls.
        /// </summary>
        public virtual short TZInsertQFESeal()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TZInsertQFESeal", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TZInsertQFESeal();
        }
        
        /// <summary>
        /// A single argument-free call with the short result returned.
        /// </summary>
        public virtual short TZSysSet()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TZSysSet", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TZSysSet();
        }
        
        /// <summary>
        /// TZBatchVerify2 is a separate member; neither call here depends on the other.
        /// </summary>
        public virtual short TZBatchVerify()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TZBatchVerify", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TZBatchVerify();
        }
        
        /// <summary>
        /// The path and the short type code go through in order, with no file check by the wrapper.
        /// </summary>
        public virtual short TZOpenPdfByPath(string szFilePath, short iType)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TZOpenPdfByPath", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TZOpenPdfByPath(szFilePath, iType);
        }
        
        /// <summary>
        /// Takes no path, unlike SaveAs and Ep_SaveAs.
        /// </summary>
        public virtual short TZPdfSaveAs()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TZPdfSaveAs", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TZPdfSaveAs();
        }
        
        /// <summary>
        /// A void, argument-free call.
        /// </summary>
        public virtual void TZPdfTest()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TZPdfTest", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.TZPdfTest();
        }
        
        /// <summary>
        /// Returns short, while TZPrintRealPdfWithRight returns ushort.
        /// </summary>
        public virtual short TZPrintRealPdf()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TZPrintRealPdf", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TZPrintRealPdf();
        }
        
        /// <summary>
        /// The wrapper keeps no state between HttpInit, the HttpAdd* calls and HttpPost. Each is an
        /// independent COM call, so any order they need is up to the control.
        /// </summary>
        public virtual bool HttpInit()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("HttpInit", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.HttpInit();
        }
        
        /// <summary>
        /// Name and value strings are forwarded in order.
        /// </summary>
        public virtual bool HttpAddPostString(string filedName, string fieldValue)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("HttpAddPostString", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.HttpAddPostString(filedName, fieldValue);
        }
        
        /// <summary>
        /// Field name and file name are both strings, so swapping them compiles silently.
        /// </summary>
        public virtual bool HttpAddPostFile(string fieldName, string fileName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("HttpAddPostFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.HttpAddPostFile(fieldName, fileName);
        }
        
        /// <summary>
        /// The URL is forwarded unchanged and the bool result returned.
        /// </summary>
        public virtual bool HttpPost(string url)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("HttpPost", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.HttpPost(url);
        }
        
        /// <summary>
        /// The reserved string is forwarded as given.
        /// </summary>
        public virtual bool HttpAddPostCurrFile(string filedName, string reserved)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("HttpAddPostCurrFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.HttpAddPostCurrFile(filedName, reserved);
        }
        
        /// <summary>
        /// Argument-free, with no zoom value tracked here; ZoomLevel takes an explicit int instead.
        /// </summary>
        public virtual short TZPdfZoomLarge()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TZPdfZoomLarge", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TZPdfZoomLarge();
        }
        
        /// <summary>
        /// Mirrors TZPdfZoomLarge.
        /// </summary>
        public virtual short TZPdfZoomSmall()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TZPdfZoomSmall", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TZPdfZoomSmall();
        }
        
        /// <summary>
        /// Argument-free; the wrapper stores no rotation angle.
        /// </summary>
        public virtual short TZPdfRotateRight()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TZPdfRotateRight", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TZPdfRotateRight();
        }
        
        /// <summary>
        /// Mirrors TZPdfRotateRight.
        /// </summary>
        public virtual short TZPdfRotateLeft()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TZPdfRotateLeft", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TZPdfRotateLeft();
        }
        
        /// <summary>
        /// The text is forwarded unchanged and the short result returned.
        /// </summary>
        public virtual short TZPdfSetWaterMarkText(string waterMarkText)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TZPdfSetWaterMarkText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TZPdfSetWaterMarkText(waterMarkText);
        }
        
        /// <summary>
        /// Page and four corner values are all shorts and are passed in this order; the wrapper
        /// does not check that x0 is at most x1.
        /// </summary>
        public virtual short TZPrintWithESeal(short pageNo, short x0, short y0, short x1, short y1)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TZPrintWithESeal", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TZPrintWithESeal(pageNo, x0, y0, x1, y1);
        }
        
        /// <summary>
        /// Argument-free with a short result, forwarded like the rest.
        /// </summary>
        public virtual short Test()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Test", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Test();
        }
        
        /// <summary>
        /// The keyword string goes through unchanged.
        /// </summary>
        public virtual short TZInsertESealByKeyWord(string szKeyWord)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TZInsertESealByKeyWord", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TZInsertESealByKeyWord(szKeyWord);
        }
        
        /// <summary>
        /// The only ushort result in the class, so the value cannot be negative as a short result
        /// could be.
        /// </summary>
        public virtual ushort TZPrintRealPdfWithRight(string userName)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TZPrintRealPdfWithRight", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TZPrintRealPdfWithRight(userName);
        }
        
        /// <summary>
        /// Returns the control's string as is.
        /// </summary>
        public virtual string TZGetKeyID()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TZGetKeyID", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TZGetKeyID();
        }
        
        /// <summary>
        /// A short page number with a short result; GoToPage takes an int and returns nothing.
        /// </summary>
        public virtual short TZGoToPage(short pageNo)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TZGoToPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TZGoToPage(pageNo);
        }
        
        /// <summary>
        /// Returns short rather than bool, so callers compare numbers, not a flag.
        /// </summary>
        public virtual short TZIsPdfSigned()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TZIsPdfSigned", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TZIsPdfSigned();
        }
        
        /// <summary>
        /// Another short page reader beside CurPage; both can only report pages up to 32767.
        /// </summary>
        public virtual short TZGetCurrentPageNum()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TZGetCurrentPageNum", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TZGetCurrentPageNum();
        }
        
        /// <summary>
        /// Returns the control's string unparsed.
        /// </summary>
        public virtual string TZGetSignInfo()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TZGetSignInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TZGetSignInfo();
        }
        
        /// <summary>
        /// The string is forwarded and the string result returned unchanged.
        /// </summary>
        public virtual string TZGenQR(string tMString)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TZGenQR", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TZGenQR(tMString);
        }
        
        /// <summary>
        /// The keyword is forwarded unchanged; TZInsertESealByKeyWord takes the same kind of
        /// argument but reaches another member.
        /// </summary>
        public virtual short TZKeyWordSign(string keyWord)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TZKeyWordSign", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TZKeyWordSign(keyWord);
        }
        
        /// <summary>
        /// Two path strings in order; swapping them compiles silently.
        /// </summary>
        public virtual short TZGetASealsToB(string aFile, string bFile)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TZGetASealsToB", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TZGetASealsToB(aFile, bFile);
        }
        
        /// <summary>
        /// Argument-free with a short result.
        /// </summary>
        public virtual short TZBatchVerify2()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TZBatchVerify2", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TZBatchVerify2();
        }
        
        /// <summary>
        /// The action string goes through unchanged.
        /// </summary>
        public virtual short TZOpenPdfByStream(string action)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TZOpenPdfByStream", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TZOpenPdfByStream(action);
        }
        
        /// <summary>
        /// Another Base64 entry point returning short, while OpenFileByBase64 also returns short
        /// but through a different member.
        /// </summary>
        public virtual short TZOpenPdfByFileBase64(string base64Data)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("TZOpenPdfByFileBase64", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.TZOpenPdfByFileBase64(base64Data);
        }
        
        /// <summary>
        /// The parameter is typed object, so any value, including null, compiles. COM interop
        /// marshals it to the control as a VARIANT.
        /// </summary>
        public virtual short CallWebJs(object scriptCallback)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CallWebJs", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CallWebJs(scriptCallback);
        }
        
        /// <summary>
        /// Hands a callback object to the control. This path is separate from the OnTZPdfOpened
        /// event raised through RaiseOnOnTZPdfOpened, and registering one does not subscribe the
        /// other.
        /// </summary>
        public virtual void setOnTZPDFOpened(object openedCallback)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("setOnTZPDFOpened", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.setOnTZPDFOpened(openedCallback);
        }
        
        /// <summary>
        /// Like setOnTZPDFOpened, this only forwards the object and adds no handler to
        /// OnTZPdfSignComplete.
        /// </summary>
        public virtual void setOnTZPdfSignComplete(object signCompleteCallback)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("setOnTZPdfSignComplete", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.setOnTZPdfSignComplete(signCompleteCallback);
        }
        
        /// <summary>
        /// Path and password are forwarded, and neither is stored by the wrapper.
        /// </summary>
        public virtual bool OpenFile(string filePath, string password)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("OpenFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OpenFile(filePath, password);
        }
        
        /// <summary>
        /// A void call with no state changed in this class.
        /// </summary>
        public virtual void CloseFile()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CloseFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.CloseFile();
        }
        
        /// <summary>
        /// A method call, separate from the Version property and Ep_GetVersion.
        /// </summary>
        public virtual string GetSDKVersion()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetSDKVersion", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSDKVersion();
        }
        
        /// <summary>
        /// A third path reader beside CurrentFilePath and Ep_GetCurrentFilePath.
        /// </summary>
        public virtual string GetFilePath()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetFilePath", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetFilePath();
        }
        
        /// <summary>
        /// Returns int; compare PageCount (short) and Ep_GetPageCount (uint).
        /// </summary>
        public virtual int GetPageCounts()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetPageCounts", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetPageCounts();
        }
        
        /// <summary>
        /// Returns the control's string unchanged.
        /// </summary>
        public virtual string GetCurrentSign2_MergeData()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetCurrentSign2_MergeData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCurrentSign2_MergeData();
        }
        
        /// <summary>
        /// The Base64 string is forwarded whole, and the bool result returned.
        /// </summary>
        public virtual bool MergeClientSignature(string strBase64)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("MergeClientSignature", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.MergeClientSignature(strBase64);
        }
        
        /// <summary>
        /// Here nSignatureIndex is a float while other signing calls use a short index. An integer
        /// argument converts implicitly, so 2 arrives as 2.0f.
        /// </summary>
        public virtual bool AddSignatureFromNormalType(short nPageIndex, float dbXAxisCoordinate, float dbYAxisCoordinate, float nSignatureIndex, string strUsbkeyPassword)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AddSignatureFromNormalType", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddSignatureFromNormalType(nPageIndex, dbXAxisCoordinate, dbYAxisCoordinate, nSignatureIndex, strUsbkeyPassword);
        }
        
        /// <summary>
        /// Independent of Ep_EnableDeleteSign; each reaches its own member.
        /// </summary>
        public virtual void EnableDeleteSign(bool val)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("EnableDeleteSign", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnableDeleteSign(val);
        }
        
        /// <summary>
        /// Search text, index and password are forwarded in order; the password is not retained.
        /// </summary>
        public virtual bool AddSignatureFromSearchType(string strFindText, short nSignatureIndex, string strUsbkeyPassword)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AddSignatureFromSearchType", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddSignatureFromSearchType(strFindText, nSignatureIndex, strUsbkeyPassword);
        }
        
        /// <summary>
        /// Returns short, like Ep_GetSignatureCount, through a different member.
        /// </summary>
        public virtual short GetCurrentSignatureCount()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetCurrentSignatureCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCurrentSignatureCount();
        }
        
        /// <summary>
        /// Returns bool, unlike GotoBookMarkByBookMarkName, which returns short.
        /// </summary>
        public virtual bool GoToPageFromBookMark(string strBookMarkString)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GoToPageFromBookMark", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GoToPageFromBookMark(strBookMarkString);
        }
        
        /// <summary>
        /// Takes an int, so pages above 32767 can be requested here, unlike Ep_GoToPage and
        /// TZGoToPage.
        /// </summary>
        public virtual void GoToPage(int page_index)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GoToPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GoToPage(page_index);
        }
        
        /// <summary>
        /// Same signature as Ep_AddComment but a different control member.
        /// </summary>
        public virtual short AddComment(short nPageIndex, short nXPos, short nYPos, string strContent, string strAuthor)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AddComment", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddComment(nPageIndex, nXPos, nYPos, strContent, strAuthor);
        }
        
        /// <summary>
        /// The author string is forwarded and not kept by the wrapper.
        /// </summary>
        public virtual void InitAuthorName(string csAuthor)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("InitAuthorName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InitAuthorName(csAuthor);
        }
        
        /// <summary>
        /// Returns bool; the PrintEnable property is set separately and is not touched here.
        /// </summary>
        public virtual bool InitPrint(bool bEnablePrint)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("InitPrint", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.InitPrint(bEnablePrint);
        }
        
        /// <summary>
        /// The page count is an int, passed without a range check.
        /// </summary>
        public virtual void EnalbeSplitPrintFile(int nPages)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("EnalbeSplitPrintFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnalbeSplitPrintFile(nPages);
        }
        
        /// <summary>
        /// Not linked to BookMarkEnable in this class.
        /// </summary>
        public virtual void ShowBookmark(bool bShow)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ShowBookmark", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowBookmark(bShow);
        }
        
        /// <summary>
        /// The flag is forwarded; the wrapper keeps no copy of it.
        /// </summary>
        public virtual void EnableSignaturePassword(bool bEnabled)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("EnableSignaturePassword", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnableSignaturePassword(bEnabled);
        }
        
        /// <summary>
        /// AxHost calls this to hook up events. It depends on ocx being set already, because the
        /// cookie is created against it. Any exception is discarded, so a failed connection leaves
        /// cookie null and no event sink attached, with no error visible to the caller.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The sink gets this host as its target; it is created before the cookie, so it
                // exists even if the connection below fails.
                this.eventMulticaster = new AxTZPDFViewerEventMulticaster(this);
                // Connects the sink to the control's _DTZPDFViewerEvents connection point. The
                // returned cookie is kept so DetachSink can disconnect the same connection.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(_DTZPDFViewerEvents));
            }
            catch (System.Exception )
            {
            }
        }
        
        /// <summary>
        /// AxHost calls this when releasing the control. If CreateSink never set cookie, the call
        /// on null throws, and the catch discards that exception along with any failure from
        /// Disconnect itself.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // Ends the connection opened in CreateSink.
                this.cookie.Disconnect();
            }
            catch (System.Exception )
            {
            }
        }
        
        /// <summary>
        /// AxHost calls this once the native control exists. It is the only place ocx is set, so
        /// every guarded member works only after this succeeds.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // The cast throws if the object does not implement _DTZPDFViewer. The catch then
                // leaves ocx null, so later calls raise InvalidActiveXStateException.
                this.ocx = ((TZPDFViewerLib._DTZPDFViewer)(this.GetOcx()));
            }
            catch (System.Exception )
            {
            }
        }
        
        /// <summary>
        /// Each RaiseOn method is internal, so it can be reached from the sink class in this
        /// assembly but not from outside it. With no subscribers the event field is null and the
        /// check skips the call. Otherwise handlers run synchronously, in subscription order, on
        /// the calling thread.
        /// </summary>
        internal void RaiseOnOnTZPdfViewerLoad(object sender, System.EventArgs e)
        {
            if ((this.OnTZPdfViewerLoad != null))
            {
                this.OnTZPdfViewerLoad(sender, e);
            }
        }
        
        /// <summary>
        /// Same null check and synchronous invoke as the other raise methods; the sender and args
        /// are passed on as received.
        /// </summary>
        internal void RaiseOnOnTZPdfOpened(object sender, System.EventArgs e)
        {
            if ((this.OnTZPdfOpened != null))
            {
                this.OnTZPdfOpened(sender, e);
            }
        }
        
        /// <summary>
        /// Raises the .NET event only; it does not call any callback registered through
        /// setOnTZPdfSignComplete.
        /// </summary>
        internal void RaiseOnOnTZPdfSignComplete(object sender, System.EventArgs e)
        {
            if ((this.OnTZPdfSignComplete != null))
            {
                this.OnTZPdfSignComplete(sender, e);
            }
        }
        
        /// <summary>
        /// Raises AfterControlReady; Ep_AfterControlReady has its own raise method.
        /// </summary>
        internal void RaiseOnAfterControlReady(object sender, System.EventArgs e)
        {
            if ((this.AfterControlReady != null))
            {
                this.AfterControlReady(sender, e);
            }
        }
        
        /// <summary>
        /// Forwards sender and args unchanged to AfterOpenFile handlers.
        /// </summary>
        internal void RaiseOnAfterOpenFile(object sender, System.EventArgs e)
        {
            if ((this.AfterOpenFile != null))
            {
                this.AfterOpenFile(sender, e);
            }
        }
        
        /// <summary>
        /// Forwards to AfterCloseFile handlers, if any are subscribed.
        /// </summary>
        internal void RaiseOnAfterCloseFile(object sender, System.EventArgs e)
        {
            if ((this.AfterCloseFile != null))
            {
                this.AfterCloseFile(sender, e);
            }
        }
        
        /// <summary>
        /// Raises AfterSignPDF, not Ep_AfterSignPDF.
        /// </summary>
        internal void RaiseOnAfterSignPDF(object sender, System.EventArgs e)
        {
            if ((this.AfterSignPDF != null))
            {
                this.AfterSignPDF(sender, e);
            }
        }
        
        /// <summary>
        /// Raises AfterDelSignature, not Ep_AfterDelSignature.
        /// </summary>
        internal void RaiseOnAfterDelSignature(object sender, System.EventArgs e)
        {
            if ((this.AfterDelSignature != null))
            {
                this.AfterDelSignature(sender, e);
            }
        }
        
        /// <summary>
        /// Plain EventArgs here, unlike the typed args of RaiseOnEp_AfterAddComment.
        /// </summary>
        internal void RaiseOnAfterAddComment(object sender, System.EventArgs e)
        {
            if ((this.AfterAddComment != null))
            {
                this.AfterAddComment(sender, e);
            }
        }
        
        /// <summary>
        /// Plain EventArgs here, unlike the typed args of RaiseOnEp_AfterDelComment.
        /// </summary>
        internal void RaiseOnAfterDelComment(object sender, System.EventArgs e)
        {
            if ((this.AfterDelComment != null))
            {
                this.AfterDelComment(sender, e);
            }
        }
        
        /// <summary>
        /// Forwards to AfterUpdateCommentInfo handlers unchanged.
        /// </summary>
        internal void RaiseOnAfterUpdateCommentInfo(object sender, System.EventArgs e)
        {
            if ((this.AfterUpdateCommentInfo != null))
            {
                this.AfterUpdateCommentInfo(sender, e);
            }
        }
        
        /// <summary>
        /// Separate from RaiseOnAfterDelSignature; each raises only its own event.
        /// </summary>
        internal void RaiseOnEp_AfterDelSignature(object sender, System.EventArgs e)
        {
            if ((this.Ep_AfterDelSignature != null))
            {
                this.Ep_AfterDelSignature(sender, e);
            }
        }
        
        /// <summary>
        /// Separate from RaiseOnAfterSignPDF.
        /// </summary>
        internal void RaiseOnEp_AfterSignPDF(object sender, System.EventArgs e)
        {
            if ((this.Ep_AfterSignPDF != null))
            {
                this.Ep_AfterSignPDF(sender, e);
            }
        }
        
        /// <summary>
        /// Takes the generated argument type and passes the same instance to every handler.
        /// </summary>
        internal void RaiseOnEp_AfterDelComment(object sender, _DTZPDFViewerEvents_Ep_AfterDelCommentEvent e)
        {
            if ((this.Ep_AfterDelComment != null))
            {
                this.Ep_AfterDelComment(sender, e);
            }
        }
        
        /// <summary>
        /// Same as RaiseOnEp_AfterDelComment, but for the add-comment event and its argument type.
        /// </summary>
        internal void RaiseOnEp_AfterAddComment(object sender, _DTZPDFViewerEvents_Ep_AfterAddCommentEvent e)
        {
            if ((this.Ep_AfterAddComment != null))
            {
                this.Ep_AfterAddComment(sender, e);
            }
        }
        
        /// <summary>
        /// Raises Ep_AfterControlReady only.
        /// </summary>
        internal void RaiseOnEp_AfterControlReady(object sender, System.EventArgs e)
        {
            if ((this.Ep_AfterControlReady != null))
            {
                this.Ep_AfterControlReady(sender, e);
            }
        }
        
        /// <summary>
        /// Raises Ep_AfterUpload; calling Ep_Upload does not invoke this method directly.
        /// </summary>
        internal void RaiseOnEp_AfterUpload(object sender, System.EventArgs e)
        {
            if ((this.Ep_AfterUpload != null))
            {
                this.Ep_AfterUpload(sender, e);
            }
        }
        
        /// <summary>
        /// Passes the same argument instance to each BeforeSignPdf handler in subscription order.
        /// </summary>
        internal void RaiseOnBeforeSignPdf(object sender, _DTZPDFViewerEvents_BeforeSignPdfEvent e)
        {
            if ((this.BeforeSignPdf != null))
            {
                this.BeforeSignPdf(sender, e);
            }
        }
    }
}
