/*
 * Hosts an ActiveX PDF viewing and signing control inside Windows Forms by deriving from AxHost
 * and exposing the control's COM properties, methods and events as .NET members. AxHost creates
 * the COM object from the class ID passed to the base constructor and then calls AttachInterfaces,
 * which stores the control's dispatch interface in ocx. Every property and method checks ocx,
 * throws InvalidActiveXStateException while it is null, and otherwise forwards the call unchanged.
 * CreateSink connects the control's event interface to a multicaster built around this wrapper,
 * the internal RaiseOn methods hand each event to its .NET subscribers, and DetachSink drops that
 * connection.
 */
namespace AxFoxitReaderSDKProLib {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;
    
    
    /// <summary>
    /// DefaultEvent makes BeforeDraw the handler the Windows Forms designer creates when the
    /// control is double-clicked, DesignTimeVisible keeps the control on the design surface, and
    /// ClsidAttribute records the COM class this host stands for. The GUID in that attribute and
    /// the string passed to the base constructor name the same class, so they have to be changed
    /// together or the designer and the running instance would refer to different COM classes.
    /// </summary>
    [DefaultEvent("BeforeDraw")]
    [DesignTimeVisible(true)]
    [AxHost.ClsidAttribute("{358327d8-b2c5-402f-b1f5-dd89faa68b26}")]
    public class AxFoxitReaderSDK : System.Windows.Forms.AxHost {
        /// <summary>
        /// Dispatch interface of the live control, and the only route to it. It is null until
        /// AttachInterfaces succeeds, and it stays null if the cast there failed; that null is the
        /// condition every property and method tests before forwarding.
        /// </summary>
        private FoxitReaderSDKProLib._DFoxitReaderSDK ocx;
        
        /// <summary>
        /// Sink object created in CreateSink with a reference to this wrapper and registered with
        /// the control's connection point. Keeping it in a field holds a reference to it for as
        /// long as the wrapper lives, in addition to the reference the connection holds.
        /// </summary>
        private AxFoxitReaderSDKEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Connection handle returned when the sink is attached to the control's event interface;
        /// DetachSink uses it to disconnect. It stays null if CreateSink failed before the
        /// assignment finished.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Hands the class ID to AxHost as a string. The COM instance is created later by AxHost,
        /// so ocx is still null when this constructor returns, and any member used before creation
        /// throws InvalidActiveXStateException.
        /// </summary>
        public AxFoxitReaderSDK() : 
                base("358327d8-b2c5-402f-b1f5-dd89faa68b26") {
            // Registers AboutBox with AxHost so the host's About verb can show the control's own
            // dialog. The delegate calls the wrapper method, so it throws in the same way while
            // ocx is null.
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }
        
        /// <summary>
        /// Hidden serialization keeps the designer from writing this value into the form's
        /// initialization code, so it is read or set at run time once the control exists. DispId 2
        /// is the dispatch ID of the matching COM property, and the other DispId attributes below
        /// map their members in the same way.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(2)]
        public virtual int PageCount {
            get {
                if ((this.ocx == null)) {
                    // The exception carries the member name and PropertyGet, so a caller can tell
                    // which access failed. It is thrown whenever the control was not created yet
                    // or AttachInterfaces could not obtain its interface.
                    throw new AxHost.InvalidActiveXStateException("PageCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PageCount;
            }
            set {
                if ((this.ocx == null)) {
                    // Setting fails for the same reason as getting, so values for hidden
                    // properties like this one have to be assigned after the control has been
                    // created, not from the designer.
                    throw new AxHost.InvalidActiveXStateException("PageCount", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The value goes straight to the control. The wrapper neither checks its range
                // against anything nor keeps a copy, so each later get asks the control again.
                this.ocx.PageCount = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(3)]
        public virtual int CurPage {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CurPage", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CurPage;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CurPage", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CurPage = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(4)]
        public virtual short Rotate {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Rotate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Rotate;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Rotate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Rotate = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(5)]
        public virtual int ZoomLevel {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ZoomLevel", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ZoomLevel;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ZoomLevel", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ZoomLevel = value;
            }
        }
        
        /// <summary>
        /// Browsable(false) hides this object-valued property from the property grid, and Hidden
        /// keeps it out of designer serialization. The getter returns the object the control hands
        /// out, and the setter passes a caller-supplied object back to the control.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(6)]
        public virtual FoxitReaderSDKProLib.PDFPrinter Printer {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Printer", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Printer;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Printer", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Printer = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(7)]
        public virtual string CurrentTool {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CurrentTool", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CurrentTool;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CurrentTool", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CurrentTool = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(8)]
        public virtual short FormFieldsHighlightAlpha {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FormFieldsHighlightAlpha", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FormFieldsHighlightAlpha;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FormFieldsHighlightAlpha", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FormFieldsHighlightAlpha = value;
            }
        }
        
        /// <summary>
        /// ComAliasName records that the COM property is an unsigned 32-bit OLE color, while this
        /// wrapper exposes System.Drawing.Color and converts at the boundary. OLE colors store red
        /// in the low byte, so Color.FromArgb(255, 0, 0) becomes 0x000000FF.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(9)]
        [ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color FormFieldsHighlightColor {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FormFieldsHighlightColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // GetColorFromOleColor turns the control's value back into a Color; for example an
                // OLE value of 0x00FF0000 has its high color byte set and comes back as pure blue.
                return AxHost.GetColorFromOleColor(this.ocx.FormFieldsHighlightColor);
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FormFieldsHighlightColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The alpha channel of the Color is not carried into the OLE value, so a
                // half-transparent red still reaches the control as 0x000000FF. System colors
                // become OLE system color references with the high bit set instead of RGB values.
                // Transparency of the highlight is a separate property, FormFieldsHighlightAlpha.
                this.ocx.FormFieldsHighlightColor = AxHost.GetOleColorFromColor(value);
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(11)]
        public virtual bool bHighlightFormFields {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("bHighlightFormFields", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.bHighlightFormFields;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("bHighlightFormFields", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.bHighlightFormFields = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(12)]
        public virtual bool bHasFormFields {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("bHasFormFields", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.bHasFormFields;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("bHasFormFields", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.bHasFormFields = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(1)]
        public virtual string Password {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Password", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Password;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Password", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Password = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(13)]
        public virtual string FilePath {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FilePath", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FilePath;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FilePath", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FilePath = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(14)]
        public virtual string ActiveXVersion {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ActiveXVersion", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ActiveXVersion;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ActiveXVersion", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ActiveXVersion = value;
            }
        }
        
        /// <summary>
        /// Synchronized on the add and remove accessors locks the wrapper instance while a handler
        /// is added or removed, so subscriptions from different threads do not overwrite each
        /// other. Raising is not inside that lock: the RaiseOn methods read the field without it.
        /// Each event below follows the same pattern.
        /// </summary>
        [method: MethodImplAttribute(MethodImplOptions.Synchronized)]
        public event _DFoxitReaderSDKEvents_BeforeDrawEventHandler BeforeDraw;
        
        [method: MethodImplAttribute(MethodImplOptions.Synchronized)]
        public event _DFoxitReaderSDKEvents_AfterDrawEventHandler AfterDraw;
        
        /// <summary>
        /// Plain EventHandler, so subscribers get only the sender and empty EventArgs; any new
        /// state has to be read back from the control, for example through ZoomLevel.
        /// </summary>
        [method: MethodImplAttribute(MethodImplOptions.Synchronized)]
        public event System.EventHandler OnZoomChange;
        
        /// <summary>
        /// Also plain EventHandler; a subscriber that needs the page reads CurPage after the event
        /// arrives.
        /// </summary>
        [method: MethodImplAttribute(MethodImplOptions.Synchronized)]
        public event System.EventHandler OnPageChange;
        
        /// <summary>
        /// Uses a dedicated handler type whose argument object is supplied to
        /// RaiseOnOnOpenPassword; the wrapper neither creates nor inspects that object.
        /// </summary>
        [method: MethodImplAttribute(MethodImplOptions.Synchronized)]
        public event _DFoxitReaderSDKEvents_OnOpenPasswordEventHandler OnOpenPassword;
        
        [method: MethodImplAttribute(MethodImplOptions.Synchronized)]
        public event _DFoxitReaderSDKEvents_OnSearchProgressEventHandler OnSearchProgress;
        
        [method: MethodImplAttribute(MethodImplOptions.Synchronized)]
        public event _DFoxitReaderSDKEvents_OnOpenDocumentEventHandler OnOpenDocument;
        
        /// <summary>
        /// CustomFileGetSize and CustomFileGetBlock are declared like every other event here; the
        /// wrapper attaches no behaviour of its own to them.
        /// </summary>
        [method: MethodImplAttribute(MethodImplOptions.Synchronized)]
        public event _DFoxitReaderSDKEvents_CustomFileGetSizeEventHandler CustomFileGetSize;
        
        [method: MethodImplAttribute(MethodImplOptions.Synchronized)]
        public event _DFoxitReaderSDKEvents_CustomFileGetBlockEventHandler CustomFileGetBlock;
        
        [method: MethodImplAttribute(MethodImplOptions.Synchronized)]
        public event _DFoxitReaderSDKEvents_OnContextMenuIndexEventHandler OnContextMenuIndex;
        
        /// <summary>
        /// Plain EventHandler, like OnDownLoadFinish, OnUploadFinish, OnEStampAfterSign and
        /// OnEStampAfterDeleteSign below, so none of these carry data in their arguments.
        /// </summary>
        [method: MethodImplAttribute(MethodImplOptions.Synchronized)]
        public event System.EventHandler OnDocumentChange;
        
        [method: MethodImplAttribute(MethodImplOptions.Synchronized)]
        public event _DFoxitReaderSDKEvents_OnClickEventHandler OnClick;
        
        [method: MethodImplAttribute(MethodImplOptions.Synchronized)]
        public event _DFoxitReaderSDKEvents_OnDbClickEventHandler OnDbClick;
        
        [method: MethodImplAttribute(MethodImplOptions.Synchronized)]
        public event _DFoxitReaderSDKEvents_OnRButtonClickEventHandler OnRButtonClick;
        
        [method: MethodImplAttribute(MethodImplOptions.Synchronized)]
        public event _DFoxitReaderSDKEvents_OnCloseDocumentEventHandler OnCloseDocument;
        
        [method: MethodImplAttribute(MethodImplOptions.Synchronized)]
        public event _DFoxitReaderSDKEvents_OnOpenFileEventHandler OnOpenFile;
        
        [method: MethodImplAttribute(MethodImplOptions.Synchronized)]
        public event System.EventHandler OnDownLoadFinish;
        
        /// <summary>
        /// Dedicated handler type; the argument object given to RaiseOnFormFieldError is passed to
        /// subscribers unchanged.
        /// </summary>
        [method: MethodImplAttribute(MethodImplOptions.Synchronized)]
        public event _DFoxitReaderSDKEvents_FormFieldErrorEventHandler FormFieldError;
        
        [method: MethodImplAttribute(MethodImplOptions.Synchronized)]
        public event _DFoxitReaderSDKEvents_OnFilePathInvalidateEventHandler OnFilePathInvalidate;
        
        [method: MethodImplAttribute(MethodImplOptions.Synchronized)]
        public event _DFoxitReaderSDKEvents_OnShowSavePromptEventHandler OnShowSavePrompt;
        
        /// <summary>
        /// Dedicated handler type; the wrapper does not log or translate the error arguments, it
        /// only forwards them to subscribers.
        /// </summary>
        [method: MethodImplAttribute(MethodImplOptions.Synchronized)]
        public event _DFoxitReaderSDKEvents_OnErrorOccurredEventHandler OnErrorOccurred;
        
        [method: MethodImplAttribute(MethodImplOptions.Synchronized)]
        public event System.EventHandler OnUploadFinish;
        
        [method: MethodImplAttribute(MethodImplOptions.Synchronized)]
        public event _DFoxitReaderSDKEvents_OnIsDirectSignEventHandler OnIsDirectSign;
        
        [method: MethodImplAttribute(MethodImplOptions.Synchronized)]
        public event _DFoxitReaderSDKEvents_OnIsShowPromptEventHandler OnIsShowPrompt;
        
        [method: MethodImplAttribute(MethodImplOptions.Synchronized)]
        public event System.EventHandler OnEStampAfterSign;
        
        [method: MethodImplAttribute(MethodImplOptions.Synchronized)]
        public event System.EventHandler OnEStampAfterDeleteSign;
        
        [method: MethodImplAttribute(MethodImplOptions.Synchronized)]
        public event _DFoxitReaderSDKEvents_OnAfterUpLoadFileEventHandler OnAfterUpLoadFile;
        
        /// <summary>
        /// A void COM call: no result comes back, so the only sign of failure is an exception from
        /// the interop layer when the control reports an error. The same holds for every void
        /// method below.
        /// </summary>
        public virtual void ShowStatusProgressBar(bool bShow) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ShowStatusProgressBar", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowStatusProgressBar(bShow);
        }
        
        /// <summary>
        /// Returns the control's bool as is. The page bounds nBeginPage and nEndPage are forwarded
        /// without checking their order or their range against PageCount, and the float coordinates
        /// go through unconverted. The password string is passed on and not kept by the wrapper.
        /// </summary>
        public virtual bool AddSignatureFromFile(int nBeginPage, int nEndPage, float dbXAxisCoordinate, float dbYAxisCoordinate, short nSignatureIndex, string strUsbkeyPassword) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AddSignatureFromFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddSignatureFromFile(nBeginPage, nEndPage, dbXAxisCoordinate, dbYAxisCoordinate, nSignatureIndex, strUsbkeyPassword);
        }
        
        /// <summary>
        /// Takes the same arguments as AddSignatureFromFile with strFileName added in front. The
        /// two forward to separate interface members, so a change to one wrapper leaves the other
        /// as it was.
        /// </summary>
        public virtual bool AddSignatureFromFileEx(string strFileName, int nBeginPage, int nEndPage, float dbXAxisCoordinate, float dbYAxisCoordinate, short nSignatureIndex, string strUsbkeyPassword) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AddSignatureFromFileEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddSignatureFromFileEx(strFileName, nBeginPage, nEndPage, dbXAxisCoordinate, dbYAxisCoordinate, nSignatureIndex, strUsbkeyPassword);
        }
        
        /// <summary>
        /// The whole list travels as one string; the wrapper does not split or validate it, so its
        /// format is defined by the control.
        /// </summary>
        public virtual void InitSignKeys(string strUsbKeyNumList) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("InitSignKeys", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InitSignKeys(strUsbKeyNumList);
        }
        
        /// <summary>
        /// Index and text pass through unchecked; an index outside the control's menu is not caught
        /// here.
        /// </summary>
        public virtual void XS_ChangeTextMenuByIndex(int index, string mcontent) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("XS_ChangeTextMenuByIndex", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.XS_ChangeTextMenuByIndex(index, mcontent);
        }
        
        /// <summary>
        /// Has the same argument kinds as GoToPagePos, a page index followed by two floats, but
        /// forwards to a different interface member; the wrapper does not route one through the
        /// other.
        /// </summary>
        public virtual void XS_GotoPagePost(int index, float xPost, float yPos) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("XS_GotoPagePost", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.XS_GotoPagePost(index, xPost, yPos);
        }
        
        /// <summary>
        /// Also reached through the delegate registered in the constructor; like every method here
        /// it throws InvalidActiveXStateException before the control is created.
        /// </summary>
        public virtual void AboutBox() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        
        /// <summary>
        /// Returns the control's string as received, with no parsing.
        /// GetSignatureMergeSizeToRemoteServer further down has the same signature but forwards to
        /// a separately named interface member.
        /// </summary>
        public virtual string FX_SignPDF_GetSignatureMergeSizeToRemoteServer() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("FX_SignPDF_GetSignatureMergeSizeToRemoteServer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FX_SignPDF_GetSignatureMergeSizeToRemoteServer();
        }
        
        public virtual void InitCRLPathName(string strPathName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("InitCRLPathName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InitCRLPathName(strPathName);
        }
        
        /// <summary>
        /// The wrapper keeps no state between InitSignature2, GetCurrentSign2_MergeData,
        /// AddMergeSignatureData and MergeSignature; any sequence required among them is enforced,
        /// if at all, by the control.
        /// </summary>
        public virtual void InitSignature2(bool bEnableSign2) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("InitSignature2", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InitSignature2(bEnableSign2);
        }
        
        /// <summary>
        /// The save path is passed through and the returned string is the control's; the wrapper
        /// does not read or write the path itself.
        /// </summary>
        public virtual string GetCurrentSign2_MergeData(string strSavePath) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetCurrentSign2_MergeData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCurrentSign2_MergeData(strSavePath);
        }
        
        public virtual void AddMergeSignatureData(string strMergeSavePath) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AddMergeSignatureData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddMergeSignatureData(strMergeSavePath);
        }
        
        /// <summary>
        /// Returns the control's int unchanged; the meaning of each value is defined by the
        /// control, not here.
        /// </summary>
        public virtual int MergeSignature() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("MergeSignature", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.MergeSignature();
        }
        
        /// <summary>
        /// The text is handed over as given; the wrapper does no Base64 decoding or length check
        /// before forwarding.
        /// </summary>
        public virtual bool MergeClientSignature(string strBase64) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("MergeClientSignature", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.MergeClientSignature(strBase64);
        }
        
        /// <summary>
        /// FX_SignPDF_EnableSignEncoder, FX_SignPDF_EnableSignDoument and
        /// FX_SignPDF_EnableDeleteSign mirror EnableSignEncoder, EnableSignDoument and
        /// EnableDeleteSign further down. Each wrapper forwards to its own interface member, so
        /// calling one of a pair does not call the other.
        /// </summary>
        public virtual void FX_SignPDF_EnableSignEncoder(bool bEnable) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("FX_SignPDF_EnableSignEncoder", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FX_SignPDF_EnableSignEncoder(bEnable);
        }
        
        public virtual void FX_SignPDF_EnableSignDoument(bool bEnable) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("FX_SignPDF_EnableSignDoument", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FX_SignPDF_EnableSignDoument(bEnable);
        }
        
        public virtual void FX_SignPDF_EnableDeleteSign(bool bEnable) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("FX_SignPDF_EnableDeleteSign", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FX_SignPDF_EnableDeleteSign(bEnable);
        }
        
        /// <summary>
        /// InitRevokeKeyFlag and InitEetrustKeyFlag each pass a single bool through; the wrapper
        /// keeps no copy, so their current setting can only be known from the control.
        /// </summary>
        public virtual void InitRevokeKeyFlag(bool bEnable) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("InitRevokeKeyFlag", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InitRevokeKeyFlag(bEnable);
        }
        
        public virtual void InitEetrustKeyFlag(bool bEnable) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("InitEetrustKeyFlag", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InitEetrustKeyFlag(bEnable);
        }
        
        /// <summary>
        /// The author string is forwarded unchanged; an empty or null string reaches the control as
        /// it is.
        /// </summary>
        public virtual void InitAuthorName(string strAuthor) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("InitAuthorName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InitAuthorName(strAuthor);
        }
        
        /// <summary>
        /// Start and count are forwarded without checks. Because PageCount is never cached, reading
        /// it again after this call returns the control's updated page count.
        /// </summary>
        public virtual bool DeletePage(int nStart, int nCount) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("DeletePage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DeletePage(nStart, nCount);
        }
        
        /// <summary>
        /// The path is opened by the control, not by the wrapper, and the start index is not
        /// checked against PageCount.
        /// </summary>
        public virtual bool InsertPage(string strPath, int nStartIndex) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("InsertPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.InsertPage(strPath, nStartIndex);
        }
        
        /// <summary>
        /// Opening and searching happen in one call. File path, password and search string go
        /// through as given, and the bool result is the control's. OpenFileAndHideAllText below has
        /// the identical parameter list but its own interface member.
        /// </summary>
        public virtual bool OpenFileAndHighlightAllText(string file_path, string password, string searchstring, bool bMatchCase, bool bMatchWholeWord) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("OpenFileAndHighlightAllText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OpenFileAndHighlightAllText(file_path, password, searchstring, bMatchCase, bMatchWholeWord);
        }
        
        public virtual void FX_SignPDF_ShowAllSignatureInfo() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("FX_SignPDF_ShowAllSignatureInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FX_SignPDF_ShowAllSignatureInfo();
        }
        
        /// <summary>
        /// The page index here is a short, unlike the int used by GoToPage, so callers holding an
        /// int have to cast, and a page index above 32767 cannot be expressed.
        /// AddSignatureFromNormalType further down has the same signature.
        /// </summary>
        public virtual bool AddSignatureFromNormalTypeEx(short nPageIndex, float dbXAxisCoordinate, float dbYAxisCoordinate, short nSignatureIndex, string strUsbkeyPassword) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AddSignatureFromNormalTypeEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddSignatureFromNormalTypeEx(nPageIndex, dbXAxisCoordinate, dbYAxisCoordinate, nSignatureIndex, strUsbkeyPassword);
        }
        
        public virtual void ShowSignatureSeal(bool bShowSignatureSeal) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ShowSignatureSeal", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowSignatureSeal(bShowSignatureSeal);
        }
        
        public virtual bool OpenFileAndHideAllText(string file_path, string password, string searchstring, bool bMatchCase, bool bMatchWholeWord) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("OpenFileAndHideAllText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OpenFileAndHideAllText(file_path, password, searchstring, bMatchCase, bMatchWholeWord);
        }
        
        /// <summary>
        /// Returns the control's int as is. AddQRCode and FX_SignPDF_AddGenerateCode further down
        /// take a page index, position, size, alpha and rotation instead of search text.
        /// </summary>
        public virtual int AddQRCodeEx(string numStr, string strFindText, float picHeight, float picWidth) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AddQRCodeEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddQRCodeEx(numStr, strFindText, picHeight, picWidth);
        }
        
        public virtual void SetProjectCspName(string strCspName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetProjectCspName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetProjectCspName(strCspName);
        }
        
        /// <summary>
        /// Takes an int signature index, while VerifySignatureState and
        /// FX_SignPDF_ValidSignatureState take a short; callers moving an index between them have
        /// to cast.
        /// </summary>
        public virtual string GetSignatureInfo(int nSignatureIndex) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetSignatureInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSignatureInfo(nSignatureIndex);
        }
        
        public virtual void EnableSignaturePassword(bool bEnable) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("EnableSignaturePassword", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnableSignaturePassword(bEnable);
        }
        
        /// <summary>
        /// Returns the control's string unchanged; GetFileData further down is a separate member
        /// with the same empty parameter list.
        /// </summary>
        public virtual string GetFileDataEx() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetFileDataEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetFileDataEx();
        }
        
        /// <summary>
        /// ShowBookMarkTool only toggles visibility; the bookmark methods that follow work by
        /// string and index regardless of that setting as far as this wrapper is concerned, because
        /// it forwards each call independently.
        /// </summary>
        public virtual void ShowBookMarkTool(bool bEnable) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ShowBookMarkTool", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowBookMarkTool(bEnable);
        }
        
        /// <summary>
        /// Bookmark text, the isAll flag and the index are forwarded together; the wrapper does not
        /// decide which of them takes precedence.
        /// </summary>
        public virtual bool DeleteBookMark(string strBookMarkString, bool isAll, int nIndex) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("DeleteBookMark", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DeleteBookMark(strBookMarkString, isAll, nIndex);
        }
        
        /// <summary>
        /// Old and new text plus an index go to the control as given; a duplicate or empty new name
        /// is not caught here.
        /// </summary>
        public virtual bool RenameBookMark(string strBookMarkString, string strNewBookMarkString, int nIndex) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("RenameBookMark", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.RenameBookMark(strBookMarkString, strNewBookMarkString, nIndex);
        }
        
        /// <summary>
        /// flPos and nIndex are both ints passed through unchanged; their meaning is the control's.
        /// </summary>
        public virtual bool InsertBookMark(string strBookMarkStringAfter, string strNewBookMarkString, int flPos, int nIndex) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("InsertBookMark", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.InsertBookMark(strBookMarkStringAfter, strNewBookMarkString, flPos, nIndex);
        }
        
        /// <summary>
        /// Returns only the vertical position; GetScrollLocation further down returns both
        /// positions through ref arguments.
        /// </summary>
        public virtual int GetVScrollLocation() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetVScrollLocation", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetVScrollLocation();
        }
        
        public virtual string GetNoteInfo() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetNoteInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetNoteInfo();
        }
        
        /// <summary>
        /// Returns nothing, while OpenFileForPrinter further down returns the control's printer
        /// object for the same kind of path argument.
        /// </summary>
        public virtual void OpenFileForPrinterEx(string file_path) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("OpenFileForPrinterEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OpenFileForPrinterEx(file_path);
        }
        
        /// <summary>
        /// Path and password are forwarded to the control and not stored in the wrapper; the bool
        /// result is the control's.
        /// </summary>
        public virtual bool ImportPFXCertTOIE(string strPFXPath, string strPassword) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ImportPFXCertTOIE", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ImportPFXCertTOIE(strPFXPath, strPassword);
        }
        
        public virtual void EnableSignEncoder(bool bEnable) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("EnableSignEncoder", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnableSignEncoder(bEnable);
        }
        
        public virtual void EnableSignDoument(bool bEnable) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("EnableSignDoument", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnableSignDoument(bEnable);
        }
        
        public virtual void EnableDeleteSign(bool bEnable) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("EnableDeleteSign", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnableDeleteSign(bEnable);
        }
        
        /// <summary>
        /// Same argument pair as ImportPFXCertTOIE, forwarded to a different interface member; the
        /// wrapper keeps neither value.
        /// </summary>
        public virtual bool InitPFXFilePath(string strPFXFile, string strPassword) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("InitPFXFilePath", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.InitPFXFilePath(strPFXFile, strPassword);
        }
        
        /// <summary>
        /// A raw int is passed through; the wrapper defines no named values for it.
        /// </summary>
        public virtual void SetDocumentMode(int type) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetDocumentMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetDocumentMode(type);
        }
        
        /// <summary>
        /// Takes a service URL, file path, IDs and an int type where InitUpLoadFileParameter takes
        /// a server, credentials and port; both forward their arguments without checks.
        /// </summary>
        public virtual void InitUpLoadFileParameterEx(string strServiceUrl, string strFilePath, string strFileID, string strUserId, string strUserName, int iUsingType) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("InitUpLoadFileParameterEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InitUpLoadFileParameterEx(strServiceUrl, strFilePath, strFileID, strUserId, strUserName, iUsingType);
        }
        
        public virtual string GetRemoteFileTempPath() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetRemoteFileTempPath", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetRemoteFileTempPath();
        }
        
        public virtual void InitUpLoadFlag(bool bIsTradingCenter) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("InitUpLoadFlag", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InitUpLoadFlag(bIsTradingCenter);
        }
        
        /// <summary>
        /// InitVerifyCertificateValid_IN and InitVerifyCertificateValid_OUT each forward one bool
        /// to their own interface member; the wrapper does not relate the two.
        /// </summary>
        public virtual void InitVerifyCertificateValid_IN(bool bIsValid) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("InitVerifyCertificateValid_IN", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InitVerifyCertificateValid_IN(bIsValid);
        }
        
        public virtual void InitVerifyCertificateValid_OUT(bool bIsValid) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("InitVerifyCertificateValid_OUT", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InitVerifyCertificateValid_OUT(bIsValid);
        }
        
        /// <summary>
        /// The flag, the text and four floats go through unchanged; the wrapper does not normalize
        /// or clamp the float values.
        /// </summary>
        public virtual void InitPrintCopyState(bool bEnableFY, string strInfo, float gorRorC, float gorM, float borY, float k) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("InitPrintCopyState", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InitPrintCopyState(bEnableFY, strInfo, gorRorC, gorM, borY, k);
        }
        
        /// <summary>
        /// Shares its signature with AddQRCode further down; alpha and rotate are shorts passed
        /// through without range checks, and the int result is the control's.
        /// </summary>
        public virtual int FX_SignPDF_AddGenerateCode(string numStr, int nPageIndex, float left, float bottom, float picHeight, float picWidth, short alpha, short rotate) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("FX_SignPDF_AddGenerateCode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FX_SignPDF_AddGenerateCode(numStr, nPageIndex, left, bottom, picHeight, picWidth, alpha, rotate);
        }
        
        public virtual void FX_SignPDF_GoToFirstPage() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("FX_SignPDF_GoToFirstPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FX_SignPDF_GoToFirstPage();
        }
        
        public virtual void FX_SignPDF_GoToLastPage() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("FX_SignPDF_GoToLastPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FX_SignPDF_GoToLastPage();
        }
        
        public virtual bool FX_SignPDF_GoToPageFromBookMark(string strBookMarkString) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("FX_SignPDF_GoToPageFromBookMark", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FX_SignPDF_GoToPageFromBookMark(strBookMarkString);
        }
        
        /// <summary>
        /// Takes the seven flags of InitSignatureParameter plus iBmpPictureSize as a short; the two
        /// forward to separate interface members.
        /// </summary>
        public virtual void FX_SignPDF_SetSignatureParameter(bool bAutomaticsSignature, bool bDisplayTimestamp, bool bDisplayMessageBox, bool bAutoRotationSignature, bool bClickSignature, bool bDisplayEditSignatureButton, bool bDisplayRightDeleteButton, short iBmpPictureSize) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("FX_SignPDF_SetSignatureParameter", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FX_SignPDF_SetSignatureParameter(bAutomaticsSignature, bDisplayTimestamp, bDisplayMessageBox, bAutoRotationSignature, bClickSignature, bDisplayEditSignatureButton, bDisplayRightDeleteButton, iBmpPictureSize);
        }
        
        /// <summary>
        /// Returns a short count, so values above 32767 cannot be represented;
        /// GetCurrentSignatureCount further down has the same return type.
        /// </summary>
        public virtual short FX_SignPDF_GetCurrentSignatureCount() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("FX_SignPDF_GetCurrentSignatureCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FX_SignPDF_GetCurrentSignatureCount();
        }
        
        public virtual string FX_SignPDF_GetFilePath() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("FX_SignPDF_GetFilePath", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FX_SignPDF_GetFilePath();
        }
        
        /// <summary>
        /// FX_SignPDF_EnableLockPDF and InitLockFile further down both take a single bool and
        /// forward to their own interface members.
        /// </summary>
        public virtual void FX_SignPDF_EnableLockPDF(bool bIsLock) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("FX_SignPDF_EnableLockPDF", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FX_SignPDF_EnableLockPDF(bIsLock);
        }
        
        public virtual void FX_SignPDF_AddAboutLicense(string license_key) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("FX_SignPDF_AddAboutLicense", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FX_SignPDF_AddAboutLicense(license_key);
        }
        
        public virtual void FX_SignPDF_ValidAllSignature() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("FX_SignPDF_ValidAllSignature", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FX_SignPDF_ValidAllSignature();
        }
        
        /// <summary>
        /// The panel is named by a string; the wrapper does not check it against any list.
        /// </summary>
        public virtual void EnableNavigationPanel(string strName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("EnableNavigationPanel", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnableNavigationPanel(strName);
        }
        
        /// <summary>
        /// Same URL, user name and password parameters as InitTimeStampParameter further down; each
        /// forwards to its own member and neither keeps the values.
        /// </summary>
        public virtual void FX_SignPDF_InitTimeStamp(string strURL, string strUserName, string strPassword) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("FX_SignPDF_InitTimeStamp", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FX_SignPDF_InitTimeStamp(strURL, strUserName, strPassword);
        }
        
        /// <summary>
        /// Returns the control's bool for the given short index; VerifySignatureState further down
        /// has the same signature.
        /// </summary>
        public virtual bool FX_SignPDF_ValidSignatureState(short nSignatureIndex) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("FX_SignPDF_ValidSignatureState", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FX_SignPDF_ValidSignatureState(nSignatureIndex);
        }
        
        /// <summary>
        /// FX_SignPDF_InitPrint and FX_SignPDF_InitPrintSignature mirror InitPrint and
        /// InitPrintSignature further down, each pair with the same signature and separate
        /// interface members.
        /// </summary>
        public virtual bool FX_SignPDF_InitPrint(bool bEnablePrint) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("FX_SignPDF_InitPrint", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FX_SignPDF_InitPrint(bEnablePrint);
        }
        
        public virtual bool FX_SignPDF_InitPrintSignature(bool bEnablePrint) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("FX_SignPDF_InitPrintSignature", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FX_SignPDF_InitPrintSignature(bEnablePrint);
        }
        
        public virtual string FX_SignPDF_GetVersion() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("FX_SignPDF_GetVersion", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FX_SignPDF_GetVersion();
        }
        
        public virtual void FX_SignPDF_InitUsbKeyState(bool bEnableUsbKey) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("FX_SignPDF_InitUsbKeyState", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.FX_SignPDF_InitUsbKeyState(bEnableUsbKey);
        }
        
        public virtual string FX_SignPDF_GetSignatureMergeDataToRemoteServer() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("FX_SignPDF_GetSignatureMergeDataToRemoteServer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FX_SignPDF_GetSignatureMergeDataToRemoteServer();
        }
        
        /// <summary>
        /// Asks the control, not System.IO, whether the path exists, so the answer follows the
        /// control's own path handling. FileExists further down has the same signature.
        /// </summary>
        public virtual bool FX_SignPDF_FileExist(string file_path) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("FX_SignPDF_FileExist", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FX_SignPDF_FileExist(file_path);
        }
        
        public virtual string FX_SignPDF_GetSignatureMergePosToRemoteServer() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("FX_SignPDF_GetSignatureMergePosToRemoteServer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FX_SignPDF_GetSignatureMergePosToRemoteServer();
        }
        
        /// <summary>
        /// Takes only a path, while UploadCurFileToFTP takes server, user, password, port and path;
        /// the one-argument form relies on whatever upload settings the control already holds.
        /// </summary>
        public virtual bool UploadCurFileToFTPEx(string filePath) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("UploadCurFileToFTPEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.UploadCurFileToFTPEx(filePath);
        }
        
        /// <summary>
        /// Page index is an int here, while page sizes from GetPageHeight and GetPageWidth take a
        /// short index; the float position and size values pass through unconverted.
        /// </summary>
        public virtual int AddQRCode(string numStr, int nPageIndex, float left, float bottom, float picHeight, float picWidth, short alpha, short rotate) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AddQRCode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddQRCode(numStr, nPageIndex, left, bottom, picHeight, picWidth, alpha, rotate);
        }
        
        public virtual void GoToFirstPage() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GoToFirstPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GoToFirstPage();
        }
        
        public virtual void GoToLastPage() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GoToLastPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GoToLastPage();
        }
        
        /// <summary>
        /// The bookmark string is forwarded as is and the bool result is the control's;
        /// FX_SignPDF_GoToPageFromBookMark has the same signature.
        /// </summary>
        public virtual bool GoToPageFromBookMark(string strBookMarkString) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GoToPageFromBookMark", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GoToPageFromBookMark(strBookMarkString);
        }
        
        /// <summary>
        /// Seven bools forwarded in the order given; swapping two arguments compiles silently
        /// because they share one type.
        /// </summary>
        public virtual void InitSignatureParameter(bool bAutomaticsSignature, bool bDisplayTimestamp, bool bDisplayMessageBox, bool bAutoRotationSignature, bool bClickSignature, bool bDisplayEditSignatureButton, bool bDisplayRightDeleteButton) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("InitSignatureParameter", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InitSignatureParameter(bAutomaticsSignature, bDisplayTimestamp, bDisplayMessageBox, bAutoRotationSignature, bClickSignature, bDisplayEditSignatureButton, bDisplayRightDeleteButton);
        }
        
        public virtual bool AddSignatureFromNormalType(short nPageIndex, float dbXAxisCoordinate, float dbYAxisCoordinate, short nSignatureIndex, string strUsbkeyPassword) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AddSignatureFromNormalType", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddSignatureFromNormalType(nPageIndex, dbXAxisCoordinate, dbYAxisCoordinate, nSignatureIndex, strUsbkeyPassword);
        }
        
        /// <summary>
        /// Text to search for, a short signature index and a password are forwarded; the wrapper
        /// does not search the document itself.
        /// </summary>
        public virtual bool AddSignatureFromSearchType(string strFindText, short nSignatureIndex, string strUsbkeyPassword) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AddSignatureFromSearchType", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddSignatureFromSearchType(strFindText, nSignatureIndex, strUsbkeyPassword);
        }
        
        /// <summary>
        /// Takes a short page index and two floats, with no password argument, unlike the other
        /// AddSignatureFrom methods.
        /// </summary>
        public virtual bool AddSignatureFromHandWriteType(short nPageIndex, float dbXAxisCoordinate, float dbYAxisCoordinate) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AddSignatureFromHandWriteType", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddSignatureFromHandWriteType(nPageIndex, dbXAxisCoordinate, dbYAxisCoordinate);
        }
        
        public virtual short GetCurrentSignatureCount() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetCurrentSignatureCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCurrentSignatureCount();
        }
        
        /// <summary>
        /// The text is forwarded unchanged and the control writes the file; the wrapper does no
        /// Base64 decoding or path check of its own.
        /// </summary>
        public virtual bool ConvertDataToFile(string strBaseCode64, string strFileName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ConvertDataToFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ConvertDataToFile(strBaseCode64, strFileName);
        }
        
        /// <summary>
        /// Returns the control's string; because FilePath is also read straight from the control,
        /// the wrapper holds no second copy that could drift.
        /// </summary>
        public virtual string GetCurrentFilePath() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetCurrentFilePath", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCurrentFilePath();
        }
        
        public virtual void InitLockFile(bool bIsLock) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("InitLockFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InitLockFile(bIsLock);
        }
        
        public virtual void AddAboutLicense(string license_key) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AddAboutLicense", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddAboutLicense(license_key);
        }
        
        /// <summary>
        /// The signature type is a raw short; the wrapper defines no named values for it.
        /// </summary>
        public virtual bool AddSignatureFromDialog(short nSignatureType, string strUsbkeyPassword) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AddSignatureFromDialog", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddSignatureFromDialog(nSignatureType, strUsbkeyPassword);
        }
        
        public virtual void VerifyAllSignature() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("VerifyAllSignature", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.VerifyAllSignature();
        }
        
        /// <summary>
        /// Returns the control's string with no processing; large documents pass through as one
        /// string in memory.
        /// </summary>
        public virtual string GetFileData() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetFileData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetFileData();
        }
        
        /// <summary>
        /// Same parameter list as UploadCurFileToFTP further down, forwarded to a different
        /// interface member.
        /// </summary>
        public virtual bool UploadCurrentFile(string ftpName, string userName, string userPassword, int port, string filePath) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("UploadCurrentFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.UploadCurrentFile(ftpName, userName, userPassword, port, filePath);
        }
        
        public virtual void InitTimeStampParameter(string strURL, string strUserName, string strPassword) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("InitTimeStampParameter", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InitTimeStampParameter(strURL, strUserName, strPassword);
        }
        
        public virtual bool VerifySignatureState(short nSignatureIndex) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("VerifySignatureState", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VerifySignatureState(nSignatureIndex);
        }
        
        /// <summary>
        /// Position is given as two shorts, unlike the float coordinates taken by the other
        /// signature methods, so fractional positions cannot be expressed.
        /// </summary>
        public virtual bool AddTimeStampSignature(string strUnit, string strSealName, string strUserName, string strDeletePassword, string strUSBKEYNO, string strPicPath, short x, short y) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AddTimeStampSignature", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddTimeStampSignature(strUnit, strSealName, strUserName, strDeletePassword, strUSBKEYNO, strPicPath, x, y);
        }
        
        public virtual bool InitPrint(bool bEnablePrint) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("InitPrint", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.InitPrint(bEnablePrint);
        }
        
        public virtual bool InitPrintSignature(bool bEnablePrint) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("InitPrintSignature", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.InitPrintSignature(bEnablePrint);
        }
        
        /// <summary>
        /// Server, user, password, port and file name are forwarded; the wrapper does not keep
        /// them, so they exist only in the control.
        /// </summary>
        public virtual void InitUpLoadFileParameter(string serverName, string userName, string password, int port, string fileName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("InitUpLoadFileParameter", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InitUpLoadFileParameter(serverName, userName, password, port, fileName);
        }
        
        /// <summary>
        /// Returns the control's string; the ActiveXVersion property and FX_SignPDF_GetVersion read
        /// through separate interface members.
        /// </summary>
        public virtual string GetSignActiveXVersion() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetSignActiveXVersion", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSignActiveXVersion();
        }
        
        public virtual void InitUsbKeyState(bool bEnableUsbKey) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("InitUsbKeyState", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InitUsbKeyState(bEnableUsbKey);
        }
        
        public virtual string GetSignatureMergeDataToRemoteServer() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetSignatureMergeDataToRemoteServer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSignatureMergeDataToRemoteServer();
        }
        
        /// <summary>
        /// Both paths are forwarded and nothing comes back, so any result of the comparison is only
        /// visible in the control.
        /// </summary>
        public virtual void ComparePDFFile(string strSorceFilePath, string strDestFilePath) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ComparePDFFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ComparePDFFile(strSorceFilePath, strDestFilePath);
        }
        
        /// <summary>
        /// Same signature as FX_SignPDF_FileExist; both ask the control rather than the .NET file
        /// system classes.
        /// </summary>
        public virtual bool FileExists(string file_path) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("FileExists", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FileExists(file_path);
        }
        
        public virtual string GetSignatureMergePosToRemoteServer() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetSignatureMergePosToRemoteServer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSignatureMergePosToRemoteServer();
        }
        
        public virtual string GetSignatureMergeSizeToRemoteServer() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetSignatureMergeSizeToRemoteServer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSignatureMergeSizeToRemoteServer();
        }
        
        /// <summary>
        /// Takes no arguments and returns nothing, so success can only be judged by the absence of
        /// an exception.
        /// </summary>
        public virtual void DeleteAllWindowCertItems() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("DeleteAllWindowCertItems", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteAllWindowCertItems();
        }
        
        /// <summary>
        /// Named fileName, and takes a string, while SetCurrentLanguage takes a short ID; both
        /// forward straight through.
        /// </summary>
        public virtual void SetCurrentLanguageByString(string fileName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetCurrentLanguageByString", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetCurrentLanguageByString(fileName);
        }
        
        public virtual void EnableHyperLink(bool bEnable) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("EnableHyperLink", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnableHyperLink(bEnable);
        }
        
        /// <summary>
        /// The bool result is the control's; the wrapper itself writes nothing to the log file.
        /// </summary>
        public virtual bool SetLogFile(string filePath) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetLogFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetLogFile(filePath);
        }
        
        /// <summary>
        /// The ref arguments are passed in and the control's values are written back after the
        /// call, so callers declare and initialise locals first, for example int page = 0; float x
        /// = 0, y = 0. The bool result tells whether those outputs were filled; the wrapper does
        /// not check.
        /// </summary>
        public virtual bool ConvertClientCoordToPageCoord(int nClientX, int nClientY, ref int pnPageIndex, ref float pPageX, ref float pPageY) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ConvertClientCoordToPageCoord", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ConvertClientCoordToPageCoord(nClientX, nClientY, ref pnPageIndex, ref pPageX, ref pPageY);
        }
        
        public virtual void SetFacingCoverLeft(bool bLeft) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetFacingCoverLeft", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetFacingCoverLeft(bLeft);
        }
        
        /// <summary>
        /// Takes the FindResult type returned by FindFileFirst and FindFileNext, so a result from
        /// those methods can be passed here directly.
        /// </summary>
        public virtual void GoToSearchResult(FoxitReaderSDKProLib.FindResult findResult) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GoToSearchResult", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GoToSearchResult(findResult);
        }
        
        public virtual void ScrollView(int dx, int dy) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ScrollView", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ScrollView(dx, dy);
        }
        
        /// <summary>
        /// Page index is an int and the position is in floats; nothing is validated against
        /// PageCount or page size.
        /// </summary>
        public virtual void GoToPagePos(int nPageIndex, float pageX, float pageY) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GoToPagePos", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GoToPagePos(nPageIndex, pageX, pageY);
        }
        
        /// <summary>
        /// Takes the Link_Dest type that GetHyperLinkInfo writes back through its ref argument, so
        /// a link's destination can be followed by passing it here.
        /// </summary>
        public virtual void GoToPageDest(FoxitReaderSDKProLib.Link_Dest link_Dest) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GoToPageDest", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GoToPageDest(link_Dest);
        }
        
        /// <summary>
        /// Returns the control's form object as given; it is only as current as the document open
        /// in the control.
        /// </summary>
        public virtual FoxitReaderSDKProLib.PDFForm GetCurrentForm() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetCurrentForm", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCurrentForm();
        }
        
        public virtual bool EnableToolTip(bool bEnable) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("EnableToolTip", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EnableToolTip(bEnable);
        }
        
        /// <summary>
        /// Server name, credentials, port, remote path, file password and the passive flag go
        /// through in that order; the wrapper opens no network connection itself.
        /// </summary>
        public virtual bool OpenFtpFile(string ftpName, string userName, string userPassword, int port, string filePath, string filePassword, bool passive) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("OpenFtpFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OpenFtpFile(ftpName, userName, userPassword, port, filePath, filePassword, passive);
        }
        
        /// <summary>
        /// Same parameter list as UploadCurrentFile; the bool result is the control's.
        /// </summary>
        public virtual bool UploadCurFileToFTP(string ftpName, string userName, string userPassword, int port, string filePath) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("UploadCurFileToFTP", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.UploadCurFileToFTP(ftpName, userName, userPassword, port, filePath);
        }
        
        /// <summary>
        /// Page index is an int; the returned annotation object is the control's.
        /// </summary>
        public virtual FoxitReaderSDKProLib.PDFPageAnnots GetPageAnnots(int pageIndex) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetPageAnnots", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetPageAnnots(pageIndex);
        }
        
        public virtual FoxitReaderSDKProLib.PDFormatTool GetFormatTool() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetFormatTool", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetFormatTool();
        }
        
        /// <summary>
        /// The unit is a raw short with no named values defined in this wrapper.
        /// </summary>
        public virtual bool SetPDFMeasureUnit(short nType) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetPDFMeasureUnit", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetPDFMeasureUnit(nType);
        }
        
        /// <summary>
        /// Both positions come back through ref arguments, which must be initialised before the
        /// call; GetVScrollLocation returns the vertical one alone.
        /// </summary>
        public virtual void GetScrollLocation(ref int hPos, ref int vPos) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetScrollLocation", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetScrollLocation(ref hPos, ref vPos);
        }
        
        /// <summary>
        /// Takes an int, so a window handle held as IntPtr has to be converted with ToInt32, which
        /// throws OverflowException in a 64-bit process when the handle value does not fit in an
        /// int.
        /// </summary>
        public virtual void SetCurrentWnd(int hWnd) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetCurrentWnd", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetCurrentWnd(hWnd);
        }
        
        /// <summary>
        /// SetUserPassword, SetUserPermission and SetOwnerPassword each forward one value and
        /// return the control's bool; the permission is a raw int flag set with no named constants
        /// here.
        /// </summary>
        public virtual bool SetUserPassword(string lpszNewValue) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetUserPassword", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetUserPassword(lpszNewValue);
        }
        
        public virtual bool SetUserPermission(int dwPermission) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetUserPermission", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetUserPermission(dwPermission);
        }
        
        public virtual bool SetOwnerPassword(string lpszNewValue) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetOwnerPassword", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SetOwnerPassword(lpszNewValue);
        }
        
        public virtual bool ShowNavigationPanels(bool bShow) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ShowNavigationPanels", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ShowNavigationPanels(bShow);
        }
        
        /// <summary>
        /// Returns an int handle value from the control; turning it into an IntPtr is left to the
        /// caller.
        /// </summary>
        public virtual int GetCurrentWnd() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetCurrentWnd", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCurrentWnd();
        }
        
        public virtual int GetCtrlInstance() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetCtrlInstance", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCtrlInstance();
        }
        
        /// <summary>
        /// Both outputs come back as shorts through ref arguments; comparing the first to the
        /// BrowseMode value given to SetLayoutShowMode needs a cast.
        /// </summary>
        public virtual void GetLayoutShowMode(ref short pnShowMode, ref short pnFacingCount) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetLayoutShowMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetLayoutShowMode(ref pnShowMode, ref pnFacingCount);
        }
        
        public virtual bool GetPanelStatus() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetPanelStatus", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetPanelStatus();
        }
        
        public virtual void UnLockActiveXEx(string strLicense) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("UnLockActiveXEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.UnLockActiveXEx(strLicense);
        }
        
        /// <summary>
        /// Buffer and length are passed by reference and may be changed by the control; the int
        /// return value is the control's. GetPageText further down returns the text as a string
        /// instead.
        /// </summary>
        public virtual int GetPageTextW(int nPageIndex, ref int pBuffer, ref int nBuflen) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetPageTextW", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetPageTextW(nPageIndex, ref pBuffer, ref nBuflen);
        }
        
        public virtual bool ShowNavPanelByString(string lpszPanelName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ShowNavPanelByString", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ShowNavPanelByString(lpszPanelName);
        }
        
        /// <summary>
        /// The search term is typed object, so it crosses to COM as a variant; a .NET string
        /// arrives as a BSTR. FindFirst further down takes a plain string.
        /// </summary>
        public virtual bool FindFirstEx(object search_string, bool bMatchCase, bool bMatchWholeWord) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("FindFirstEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FindFirstEx(search_string, bMatchCase, bMatchWholeWord);
        }
        
        public virtual void SetModulePath(string lpFolderName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetModulePath", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetModulePath(lpFolderName);
        }
        
        /// <summary>
        /// Returns object, so the caller has to cast the result to whatever the control places in
        /// the variant.
        /// </summary>
        public virtual object FindFileFirstEx(string file_path, string password, object search_string, bool bMatchCase, bool bMatchWholeWord) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("FindFileFirstEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FindFileFirstEx(file_path, password, search_string, bMatchCase, bMatchWholeWord);
        }
        
        /// <summary>
        /// The wrapper keeps no search position; FindFormFieldsTextNext continues from whatever
        /// state the control kept after this call.
        /// </summary>
        public virtual bool FindFormFieldsTextFirst(string searchstring, bool bMatchCase) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("FindFormFieldsTextFirst", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FindFormFieldsTextFirst(searchstring, bMatchCase);
        }
        
        /// <summary>
        /// No arguments are passed, so which search it continues is decided entirely by the
        /// control.
        /// </summary>
        public virtual bool FindFormFieldsTextNext() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("FindFormFieldsTextNext", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FindFormFieldsTextNext();
        }
        
        public virtual bool SubmitForm(string csDestination) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SubmitForm", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SubmitForm(csDestination);
        }
        
        /// <summary>
        /// Buffer is typed object and crosses as a variant; a byte array is marshalled as a
        /// SAFEARRAY of bytes. The size is passed separately and not compared with the buffer's
        /// length here.
        /// </summary>
        public virtual bool OpenBuffer(object buffer, int size, string password) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("OpenBuffer", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OpenBuffer(buffer, size, password);
        }
        
        /// <summary>
        /// ExportAnnotsToFDFFile and ImportAnnotsFromFDFFile take one file name each and return the
        /// control's bool; ExportFormToFDFFile and ImportFormFromFDFFile further down work the same
        /// way on form data.
        /// </summary>
        public virtual bool ExportAnnotsToFDFFile(string fDFFileName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ExportAnnotsToFDFFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ExportAnnotsToFDFFile(fDFFileName);
        }
        
        public virtual bool ImportAnnotsFromFDFFile(string fDFFileName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ImportAnnotsFromFDFFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ImportAnnotsFromFDFFile(fDFFileName);
        }
        
        /// <summary>
        /// Page and count are shorts, so pages above 32767 cannot be addressed; the count is the
        /// control's.
        /// </summary>
        public virtual short CountHyperLinks(short nPageIndex) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("CountHyperLinks", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CountHyperLinks(nPageIndex);
        }
        
        public virtual void HighlightHyperLink(short nPageIndex, short nLinkIndex) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("HighlightHyperLink", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.HighlightHyperLink(nPageIndex, nLinkIndex);
        }
        
        /// <summary>
        /// The four ref floats are written back by the control and must be initialised before the
        /// call; the bool result reports whether they were set.
        /// </summary>
        public virtual bool GetHyperLinkRect(short nPageIndex, short nIndex, ref float top, ref float left, ref float bottom, ref float right) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetHyperLinkRect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetHyperLinkRect(nPageIndex, nIndex, ref top, ref left, ref bottom, ref right);
        }
        
        /// <summary>
        /// Link type, link data and destination come back through ref arguments; the destination
        /// can then be passed to GoToPageDest.
        /// </summary>
        public virtual bool GetHyperLinkInfo(short nPageIndex, short nIndex, ref string linktype, ref string linkdata, ref FoxitReaderSDKProLib.Link_Dest linkdest) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetHyperLinkInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetHyperLinkInfo(nPageIndex, nIndex, ref linktype, ref linkdata, ref linkdest);
        }
        
        public virtual string GetSelectedText() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetSelectedText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSelectedText();
        }
        
        public virtual void ShowDocumentInfoDialog() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ShowDocumentInfoDialog", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowDocumentInfoDialog();
        }
        
        public virtual void ShowDocJsDialog() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ShowDocJsDialog", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowDocJsDialog();
        }
        
        /// <summary>
        /// The parameter is named string, escaped with @ because string is a C# keyword; the text
        /// is forwarded without parsing.
        /// </summary>
        public virtual void SetContextMenuString(string @string) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetContextMenuString", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetContextMenuString(@string);
        }
        
        /// <summary>
        /// Returns object; the caller casts it to the stream type the control places in the
        /// variant. OpenStream takes an object in the same way.
        /// </summary>
        public virtual object SaveToStream() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SaveToStream", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SaveToStream();
        }
        
        public virtual void ShowJsConsoleDialog() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ShowJsConsoleDialog", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowJsConsoleDialog();
        }
        
        /// <summary>
        /// Left, top, width and height go through as floats; a zero or negative width is not
        /// rejected here.
        /// </summary>
        public virtual void SetViewRect(float left, float top, float width, float height) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetViewRect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetViewRect(left, top, width, height);
        }
        
        public virtual void ShowAllPopup(bool bShow) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ShowAllPopup", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowAllPopup(bShow);
        }
        
        public virtual void SetCurrentLanguage(short languageID) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetCurrentLanguage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetCurrentLanguage(languageID);
        }
        
        /// <summary>
        /// Returns a raw int of permission bits; no named constants are defined in this wrapper.
        /// </summary>
        public virtual int GetDocPermissions() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetDocPermissions", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDocPermissions();
        }
        
        public virtual int GetVisibleLeftTopPage() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetVisibleLeftTopPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetVisibleLeftTopPage();
        }
        
        /// <summary>
        /// The stream is typed object and crosses as a variant; the password is forwarded
        /// unchanged.
        /// </summary>
        public virtual bool OpenStream(object stream, string password) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("OpenStream", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OpenStream(stream, password);
        }
        
        public virtual void SetBDrawAnnot(bool bDrawAnnot) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetBDrawAnnot", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetBDrawAnnot(bDrawAnnot);
        }
        
        public virtual bool IsDualPage(short pageIndex) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("IsDualPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.IsDualPage(pageIndex);
        }
        
        /// <summary>
        /// fontColor is a raw uint, not a Color, so no OLE conversion happens here unlike
        /// FormFieldsHighlightColor; the caller packs the value, for example 0x000000FF for red in
        /// OLE byte order.
        /// </summary>
        public virtual bool AddWaterMark(short page, string @string, float left, float bottom, short fontSize, uint fontColor, short textmode, short alpha, short rotate) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AddWaterMark", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddWaterMark(page, @string, left, bottom, fontSize, fontColor, textmode, alpha, rotate);
        }
        
        /// <summary>
        /// The page range string is forwarded unparsed; its syntax is defined by the control.
        /// </summary>
        public virtual bool ExportPagesToPDF(string lpszPDFFileName, string lpszPageRangeString) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ExportPagesToPDF", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ExportPagesToPDF(lpszPDFFileName, lpszPageRangeString);
        }
        
        /// <summary>
        /// Returns the control's int; pixel sizes, the float rectangle and the format code are
        /// passed through unchecked.
        /// </summary>
        public virtual int GetBitmap(short nPageIndex, int pixelWidth, int pixelHeight, float rectLeft, float rectTop, float rectRight, float rectBottom, int pixelFormat) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetBitmap", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetBitmap(nPageIndex, pixelWidth, pixelHeight, rectLeft, rectTop, rectRight, rectBottom, pixelFormat);
        }
        
        public virtual float GetPageHeight(short nPageIndex) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetPageHeight", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The explicit cast fixes the wrapper's return type at float whatever numeric type the
            // interface returns; if that type is wider, precision beyond float is dropped.
            // GetPageWidth below does the same.
            return ((float)(this.ocx.GetPageHeight(nPageIndex)));
        }
        
        public virtual float GetPageWidth(short nPageIndex) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetPageWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ((float)(this.ocx.GetPageWidth(nPageIndex)));
        }
        
        /// <summary>
        /// GoToNextPage and GoToPrevPage return nothing, so reaching the last or first page gives
        /// no signal here; CurPage can be read afterwards.
        /// </summary>
        public virtual void GoToNextPage() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GoToNextPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GoToNextPage();
        }
        
        public virtual void GoToPrevPage() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GoToPrevPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GoToPrevPage();
        }
        
        /// <summary>
        /// The key is forwarded and not stored by the wrapper; AddAboutLicense and
        /// FX_SignPDF_AddAboutLicense forward to separate members.
        /// </summary>
        public virtual void AddLicense(string license_key) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AddLicense", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddLicense(license_key);
        }
        
        /// <summary>
        /// Both strings go through unchanged; UnLockActiveXEx takes a single string instead.
        /// </summary>
        public virtual void UnLockActiveX(string lisence_id, string unlock_code) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("UnLockActiveX", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.UnLockActiveX(lisence_id, unlock_code);
        }
        
        /// <summary>
        /// Closing happens in the control; the wrapper holds no document state to reset.
        /// </summary>
        public virtual void CloseFile() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("CloseFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.CloseFile();
        }
        
        /// <summary>
        /// pBuffer is an int value, not a managed array, so the wrapper does no marshalling of
        /// memory for it; whatever it refers to is managed by the caller.
        /// </summary>
        public virtual bool OpenMemFile(int pBuffer, int size, string password) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("OpenMemFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OpenMemFile(pBuffer, size, password);
        }
        
        /// <summary>
        /// The direction flag and any search position are handled by the control; FindFirst, with
        /// its own interface member, starts a search in the same control.
        /// </summary>
        public virtual bool FindNext(bool bSearchDown) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("FindNext", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FindNext(bSearchDown);
        }
        
        /// <summary>
        /// Takes and returns the control's outline type, so a tree walk chains this with
        /// GetOutlineNextSibling; the argument, null included, is passed straight through.
        /// </summary>
        public virtual FoxitReaderSDKProLib.PDFOutline GetOutlineFirstChild(FoxitReaderSDKProLib.PDFOutline outline) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetOutlineFirstChild", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOutlineFirstChild(outline);
        }
        
        public virtual FoxitReaderSDKProLib.PDFOutline GetOutlineNextSibling(FoxitReaderSDKProLib.PDFOutline outline) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetOutlineNextSibling", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOutlineNextSibling(outline);
        }
        
        /// <summary>
        /// Returns a FindResult that can be passed to GoToSearchResult; FindFileNext continues from
        /// the control's stored state, not from anything kept here.
        /// </summary>
        public virtual FoxitReaderSDKProLib.FindResult FindFileFirst(string file_path, string search_string, bool bMatchCase, bool bMatchWholeWord) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("FindFileFirst", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FindFileFirst(file_path, search_string, bMatchCase, bMatchWholeWord);
        }
        
        public virtual FoxitReaderSDKProLib.FindResult FindFileNext() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("FindFileNext", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FindFileNext();
        }
        
        /// <summary>
        /// GoForwardStack and GoBackwardStack return the control's bool; ExistForwardStack and
        /// ExistBackwardStack let a caller test first, but the wrapper does not do that test
        /// itself.
        /// </summary>
        public virtual bool GoForwardStack() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GoForwardStack", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GoForwardStack();
        }
        
        public virtual bool GoBackwardStack() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GoBackwardStack", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GoBackwardStack();
        }
        
        /// <summary>
        /// Takes a BrowseMode and a short facing count, while GetLayoutShowMode returns both as
        /// shorts.
        /// </summary>
        public virtual void SetLayoutShowMode(FoxitReaderSDKProLib.BrowseMode nShowMode, short nFacingCount) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetLayoutShowMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetLayoutShowMode(nShowMode, nFacingCount);
        }
        
        public virtual bool ExistForwardStack() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ExistForwardStack", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ExistForwardStack();
        }
        
        public virtual bool ExistBackwardStack() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ExistBackwardStack", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ExistBackwardStack();
        }
        
        public virtual void PrintWithDialog() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("PrintWithDialog", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.PrintWithDialog();
        }
        
        public virtual void SetFileStreamOption(bool bFileStream) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetFileStreamOption", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetFileStreamOption(bFileStream);
        }
        
        /// <summary>
        /// Returns a short count; GetToolByIndex takes a short index, so a loop from 0 to
        /// CountTools() - 1 stays within one type.
        /// </summary>
        public virtual short CountTools() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("CountTools", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CountTools();
        }
        
        public virtual string GetToolByIndex(short nIndex) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetToolByIndex", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetToolByIndex(nIndex);
        }
        
        /// <summary>
        /// Returns the control's printer object for the file; the Printer property exposes an
        /// object of the same type.
        /// </summary>
        public virtual FoxitReaderSDKProLib.PDFPrinter OpenFileForPrinter(string file_path) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("OpenFileForPrinter", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OpenFileForPrinter(file_path);
        }
        
        /// <summary>
        /// Coordinates are floats on the given page; RemoveAllHighlight takes no arguments and
        /// clears through the control.
        /// </summary>
        public virtual void Highlight(int nPageIndex, float left, float top, float right, float bottom) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Highlight", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Highlight(nPageIndex, left, top, right, bottom);
        }
        
        public virtual void RemoveAllHighlight() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("RemoveAllHighlight", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveAllHighlight();
        }
        
        public virtual bool ConvertPageCoordToClientCoord(int nPageIndex, float pageX, float pageY, ref int pnClientX, ref int pnClientY) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ConvertPageCoordToClientCoord", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ConvertPageCoordToClientCoord(nPageIndex, pageX, pageY, ref pnClientX, ref pnClientY);
        }
        
        public virtual bool ExportFormToFDFFile(string fDFFileName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ExportFormToFDFFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ExportFormToFDFFile(fDFFileName);
        }
        
        public virtual bool ImportFormFromFDFFile(string fDFFileName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ImportFormFromFDFFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ImportFormFromFDFFile(fDFFileName);
        }
        
        /// <summary>
        /// SaveAs takes a target name and Save takes none; both return nothing, so success shows
        /// only as the absence of an exception.
        /// </summary>
        public virtual void SaveAs(string fileName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SaveAs", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveAs(fileName);
        }
        
        public virtual void Save() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Save", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Save();
        }
        
        /// <summary>
        /// Takes a plain string, while FindFirstEx accepts an object; both return the control's
        /// bool.
        /// </summary>
        public virtual bool FindFirst(string search_string, bool bMatchCase, bool bMatchWholeWord) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("FindFirst", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FindFirst(search_string, bMatchCase, bMatchWholeWord);
        }
        
        /// <summary>
        /// pageNo is an int passed unchanged; nothing is returned, so matches are visible only in
        /// the control.
        /// </summary>
        public virtual void SearchAndHighlightAllTextOnPage(string searchstring, bool bMatchCase, bool bMatchWholeWord, int pageNo) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SearchAndHighlightAllTextOnPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SearchAndHighlightAllTextOnPage(searchstring, bMatchCase, bMatchWholeWord, pageNo);
        }
        
        public virtual void ShowTitleBar(bool bShow) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ShowTitleBar", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowTitleBar(bShow);
        }
        
        /// <summary>
        /// Only a password is passed; the source of the document is not given here.
        /// </summary>
        public virtual bool OpenCustomFile(string password) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("OpenCustomFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OpenCustomFile(password);
        }
        
        public virtual void ShowFormFieldsMessageBar(bool bShow) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ShowFormFieldsMessageBar", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowFormFieldsMessageBar(bShow);
        }
        
        /// <summary>
        /// Returns the page text as a string; GetPageTextW returns it through a buffer and length
        /// instead.
        /// </summary>
        public virtual string GetPageText(int nPageIndex) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetPageText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetPageText(nPageIndex);
        }
        
        /// <summary>
        /// Position, size and the image file name go through unchanged, alpha and rotate as shorts;
        /// the int result is the control's.
        /// </summary>
        public virtual int AddImageObject(int nPageIndex, float left, float bottom, float width, float height, string bmpFileName, short alpha, short rotate) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AddImageObject", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AddImageObject(nPageIndex, left, bottom, width, height, bmpFileName, alpha, rotate);
        }
        
        /// <summary>
        /// Path and password are forwarded; the bool result is the control's, and FilePath and
        /// GetCurrentFilePath read back from the same control.
        /// </summary>
        public virtual bool OpenFile(string file_path, string password) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("OpenFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OpenFile(file_path, password);
        }
        
        /// <summary>
        /// The button index is a short with no named constants here; an index outside the toolbar
        /// is not caught by the wrapper.
        /// </summary>
        public virtual void ShowToolbarButton(short nIndex, bool bShow) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ShowToolbarButton", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowToolbarButton(nIndex, bShow);
        }
        
        public virtual void ShowStatusBar(bool bShow) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ShowStatusBar", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowStatusBar(bShow);
        }
        
        public virtual void ShowBookmark(bool bShow) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ShowBookmark", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowBookmark(bShow);
        }
        
        public virtual void ShowToolBar(bool bShow) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ShowToolBar", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowToolBar(bShow);
        }
        
        /// <summary>
        /// Takes an int page index with no check against PageCount; CurPage reads back where the
        /// control ended up.
        /// </summary>
        public virtual void GoToPage(int page_index) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GoToPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GoToPage(page_index);
        }
        
        /// <summary>
        /// Creates the sink around this wrapper and attaches it to the control's event interface.
        /// It relies on ocx already holding the control. If anything in the try throws, the
        /// exception is dropped, cookie stays unset, and the control keeps working without any .NET
        /// event being raised from it.
        /// </summary>
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxFoxitReaderSDKEventMulticaster(this);
                // The connection point is looked up on ocx by the event interface type; the
                // resulting cookie is the only handle DetachSink has for undoing it.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(FoxitReaderSDKProLib._DFoxitReaderSDKEvents));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// If CreateSink never assigned cookie, calling Disconnect on null throws and the catch
        /// drops it, so this method never lets an exception out.
        /// </summary>
        protected override void DetachSink() {
            try {
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// GetOcx returns the underlying COM object and the cast asks it for the dispatch
        /// interface, throwing InvalidCastException when that is not supported. The catch leaves
        /// ocx null in that case, so the failure shows up later as InvalidActiveXStateException
        /// from whichever member is used first.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                this.ocx = ((FoxitReaderSDKProLib._DFoxitReaderSDK)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// Invokes every BeforeDraw handler in subscription order with the sender and arguments as
        /// received; the sender is whatever the caller passes, not necessarily this wrapper. With
        /// no subscribers nothing happens. An exception from one handler propagates out and later
        /// handlers are not called.
        /// </summary>
        internal void RaiseOnBeforeDraw(object sender, _DFoxitReaderSDKEvents_BeforeDrawEvent e) {
            if ((this.BeforeDraw != null)) {
                this.BeforeDraw(sender, e);
            }
        }
        
        /// <summary>
        /// Same pattern as RaiseOnBeforeDraw; all AfterDraw handlers receive the same argument
        /// instance.
        /// </summary>
        internal void RaiseOnAfterDraw(object sender, _DFoxitReaderSDKEvents_AfterDrawEvent e) {
            if ((this.AfterDraw != null)) {
                this.AfterDraw(sender, e);
            }
        }
        
        /// <summary>
        /// Events whose names already start with On get a second On in the raise method's name, as
        /// here.
        /// </summary>
        internal void RaiseOnOnZoomChange(object sender, System.EventArgs e) {
            if ((this.OnZoomChange != null)) {
                this.OnZoomChange(sender, e);
            }
        }
        
        internal void RaiseOnOnPageChange(object sender, System.EventArgs e) {
            if ((this.OnPageChange != null)) {
                this.OnPageChange(sender, e);
            }
        }
        
        /// <summary>
        /// Every handler receives the same argument object, so a handler further down the list sees
        /// any change an earlier handler made to it.
        /// </summary>
        internal void RaiseOnOnOpenPassword(object sender, _DFoxitReaderSDKEvents_OnOpenPasswordEvent e) {
            if ((this.OnOpenPassword != null)) {
                this.OnOpenPassword(sender, e);
            }
        }
        
        internal void RaiseOnOnSearchProgress(object sender, _DFoxitReaderSDKEvents_OnSearchProgressEvent e) {
            if ((this.OnSearchProgress != null)) {
                this.OnSearchProgress(sender, e);
            }
        }
        
        internal void RaiseOnOnOpenDocument(object sender, _DFoxitReaderSDKEvents_OnOpenDocumentEvent e) {
            if ((this.OnOpenDocument != null)) {
                this.OnOpenDocument(sender, e);
            }
        }
        
        /// <summary>
        /// Passes the argument object to each CustomFileGetSize handler in turn; the wrapper reads
        /// nothing back from it.
        /// </summary>
        internal void RaiseOnCustomFileGetSize(object sender, _DFoxitReaderSDKEvents_CustomFileGetSizeEvent e) {
            if ((this.CustomFileGetSize != null)) {
                this.CustomFileGetSize(sender, e);
            }
        }
        
        /// <summary>
        /// Same pattern for CustomFileGetBlock; the arguments are passed by reference, not copied
        /// per handler.
        /// </summary>
        internal void RaiseOnCustomFileGetBlock(object sender, _DFoxitReaderSDKEvents_CustomFileGetBlockEvent e) {
            if ((this.CustomFileGetBlock != null)) {
                this.CustomFileGetBlock(sender, e);
            }
        }
        
        internal void RaiseOnOnContextMenuIndex(object sender, _DFoxitReaderSDKEvents_OnContextMenuIndexEvent e) {
            if ((this.OnContextMenuIndex != null)) {
                this.OnContextMenuIndex(sender, e);
            }
        }
        
        /// <summary>
        /// Forwards the sender and EventArgs unchanged to OnDocumentChange subscribers.
        /// </summary>
        internal void RaiseOnOnDocumentChange(object sender, System.EventArgs e) {
            if ((this.OnDocumentChange != null)) {
                this.OnDocumentChange(sender, e);
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can raise OnClick through it.
        /// </summary>
        internal void RaiseOnOnClick(object sender, _DFoxitReaderSDKEvents_OnClickEvent e) {
            if ((this.OnClick != null)) {
                this.OnClick(sender, e);
            }
        }
        
        internal void RaiseOnOnDbClick(object sender, _DFoxitReaderSDKEvents_OnDbClickEvent e) {
            if ((this.OnDbClick != null)) {
                this.OnDbClick(sender, e);
            }
        }
        
        internal void RaiseOnOnRButtonClick(object sender, _DFoxitReaderSDKEvents_OnRButtonClickEvent e) {
            if ((this.OnRButtonClick != null)) {
                this.OnRButtonClick(sender, e);
            }
        }
        
        /// <summary>
        /// Passes the close-document arguments to every subscriber; nothing is done to the
        /// wrapper's own fields.
        /// </summary>
        internal void RaiseOnOnCloseDocument(object sender, _DFoxitReaderSDKEvents_OnCloseDocumentEvent e) {
            if ((this.OnCloseDocument != null)) {
                this.OnCloseDocument(sender, e);
            }
        }
        
        internal void RaiseOnOnOpenFile(object sender, _DFoxitReaderSDKEvents_OnOpenFileEvent e) {
            if ((this.OnOpenFile != null)) {
                this.OnOpenFile(sender, e);
            }
        }
        
        internal void RaiseOnOnDownLoadFinish(object sender, System.EventArgs e) {
            if ((this.OnDownLoadFinish != null)) {
                this.OnDownLoadFinish(sender, e);
            }
        }
        
        /// <summary>
        /// Form field error arguments are handed on unchanged; the wrapper neither logs nor throws
        /// for them.
        /// </summary>
        internal void RaiseOnFormFieldError(object sender, _DFoxitReaderSDKEvents_FormFieldErrorEvent e) {
            if ((this.FormFieldError != null)) {
                this.FormFieldError(sender, e);
            }
        }
        
        internal void RaiseOnOnFilePathInvalidate(object sender, _DFoxitReaderSDKEvents_OnFilePathInvalidateEvent e) {
            if ((this.OnFilePathInvalidate != null)) {
                this.OnFilePathInvalidate(sender, e);
            }
        }
        
        /// <summary>
        /// Every OnShowSavePrompt handler gets the same argument instance, so the last handler to
        /// change it determines what is left in it afterwards.
        /// </summary>
        internal void RaiseOnOnShowSavePrompt(object sender, _DFoxitReaderSDKEvents_OnShowSavePromptEvent e) {
            if ((this.OnShowSavePrompt != null)) {
                this.OnShowSavePrompt(sender, e);
            }
        }
        
        /// <summary>
        /// Error arguments go to subscribers only; with no subscribers the event is silently
        /// dropped.
        /// </summary>
        internal void RaiseOnOnErrorOccurred(object sender, _DFoxitReaderSDKEvents_OnErrorOccurredEvent e) {
            if ((this.OnErrorOccurred != null)) {
                this.OnErrorOccurred(sender, e);
            }
        }
        
        internal void RaiseOnOnUploadFinish(object sender, System.EventArgs e) {
            if ((this.OnUploadFinish != null)) {
                this.OnUploadFinish(sender, e);
            }
        }
        
        /// <summary>
        /// Same pattern; every handler sees the same argument object.
        /// </summary>
        internal void RaiseOnOnIsDirectSign(object sender, _DFoxitReaderSDKEvents_OnIsDirectSignEvent e) {
            if ((this.OnIsDirectSign != null)) {
                this.OnIsDirectSign(sender, e);
            }
        }
        
        internal void RaiseOnOnIsShowPrompt(object sender, _DFoxitReaderSDKEvents_OnIsShowPromptEvent e) {
            if ((this.OnIsShowPrompt != null)) {
                this.OnIsShowPrompt(sender, e);
            }
        }
        
        internal void RaiseOnOnEStampAfterSign(object sender, System.EventArgs e) {
            if ((this.OnEStampAfterSign != null)) {
                this.OnEStampAfterSign(sender, e);
            }
        }
        
        internal void RaiseOnOnEStampAfterDeleteSign(object sender, System.EventArgs e) {
            if ((this.OnEStampAfterDeleteSign != null)) {
                this.OnEStampAfterDeleteSign(sender, e);
            }
        }
        
        /// <summary>
        /// Last of the raise methods; like the others it reads the event field, checks for null and
        /// invokes all handlers with the arguments unchanged.
        /// </summary>
        internal void RaiseOnOnAfterUpLoadFile(object sender, _DFoxitReaderSDKEvents_OnAfterUpLoadFileEvent e) {
            if ((this.OnAfterUpLoadFile != null)) {
                this.OnAfterUpLoadFile(sender, e);
            }
        }
    }
}
