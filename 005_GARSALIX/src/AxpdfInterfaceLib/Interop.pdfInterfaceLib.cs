namespace AxpdfInterfaceLib {
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.ComponentModel;
    
    
    /// <summary>
    /// DefaultEvent names OnPageChanged, which is the event the designer offers first for this
    /// control.
    /// </summary>
    [System.ComponentModel.DefaultEvent("OnPageChanged")]
    [System.ComponentModel.DesignTimeVisible(true)]
    [ClsidAttribute("{1c523f10-45ae-41d5-a700-5d28c17db775}")]
    public class AxpdfInterface : AxHost {
        
        /// <summary>
        /// Typed interface to the live control. It is set only by AttachInterfaces, and every
        /// member below requires it to be non-null.
        /// </summary>
        private pdfInterfaceLib._DpdfInterface ocx;
        
        /// <summary>
        /// Kept in a field so the sink object stays referenced for as long as the connection lasts.
        /// </summary>
        private AxpdfInterfaceEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Connection cookie from CreateSink. DetachSink uses it to disconnect.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// The GUID string must match the ClsidAttribute above, since AxHost creates the control
        /// from it.
        /// </summary>
        public AxpdfInterface() : 
                base("1c523f10-45ae-41d5-a700-5d28c17db775") {
            // AboutBox throws until ocx is attached, so the about-box delegate only works once the
            // control exists.
            this.SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(this.AboutBox));
        }
        
        /// <summary>
        /// wrapper for property pdfInterface.DLL.Version
        /// </summary>
        /// <returns>Property Version value, of type String</returns>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(1)]
        public virtual string Version {
            get {
                // All property accessors throw InvalidActiveXStateException while ocx is null,
                // both before the control is created and if attaching failed.
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Version", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Version;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Version", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Version = value;
            }
        }
        
        /// <summary>
        /// wrapper for property pdfInterface.DLL.PageCount
        /// </summary>
        /// <returns>Property PageCount value, of type Integer</returns>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(2)]
        public virtual int PageCount {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PageCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PageCount;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PageCount", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PageCount = value;
            }
        }
        
        /// <summary>
        /// wrapper for property pdfInterface.DLL.CurrentPage
        /// </summary>
        /// <returns>Property CurrentPage value, of type Integer</returns>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(3)]
        public virtual int CurrentPage {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CurrentPage", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CurrentPage;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CurrentPage", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CurrentPage = value;
            }
        }
        
        /// <summary>
        /// wrapper for property pdfInterface.DLL.FileName
        /// </summary>
        /// <returns>Property FileName value, of type String</returns>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(4)]
        public virtual string FileName {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FileName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FileName;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("FileName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FileName = value;
            }
        }
        
        /// <summary>
        /// wrapper for property pdfInterface.DLL.ZoomValue
        /// </summary>
        /// <returns>Property ZoomValue value, of type Float</returns>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(5)]
        public virtual float ZoomValue {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ZoomValue", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The cast makes the returned type float whatever the interop member's declared
                // type is.
                return ((float)(this.ocx.ZoomValue));
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("ZoomValue", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ZoomValue = value;
            }
        }
        
        /// <summary>
        /// wrapper for property pdfInterface.DLL.RotateAngle
        /// </summary>
        /// <returns>Property RotateAngle value, of type Integer</returns>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(6)]
        public virtual int RotateAngle {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RotateAngle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RotateAngle;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RotateAngle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.RotateAngle = value;
            }
        }
        
        /// <summary>
        /// wrapper for property pdfInterface.DLL.VisibleToolbar
        /// </summary>
        /// <returns>Property VisibleToolbar value, of type Boolean</returns>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(7)]
        public virtual sbyte VisibleToolbar {
            // The Boolean-style properties are sbyte, so callers compare against numeric values
            // and not bool. Which nonzero value means true is up to the control.
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("VisibleToolbar", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.VisibleToolbar;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("VisibleToolbar", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.VisibleToolbar = value;
            }
        }
        
        /// <summary>
        /// wrapper for property pdfInterface.DLL.VisibleNavigation
        /// </summary>
        /// <returns>Property VisibleNavigation value, of type Boolean</returns>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(8)]
        public virtual sbyte VisibleNavigation {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("VisibleNavigation", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.VisibleNavigation;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("VisibleNavigation", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.VisibleNavigation = value;
            }
        }
        
        /// <summary>
        /// wrapper for property pdfInterface.DLL.Modified
        /// </summary>
        /// <returns>Property Modified value, of type Boolean</returns>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(9)]
        public virtual sbyte Modified {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Modified", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Modified;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("Modified", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Modified = value;
            }
        }
        
        /// <summary>
        /// wrapper for property pdfInterface.DLL.TDCodeString
        /// </summary>
        /// <returns>Property TDCodeString value, of type String</returns>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(10)]
        public virtual string TDCodeString {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TDCodeString", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TDCodeString;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("TDCodeString", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TDCodeString = value;
            }
        }
        
        /// <summary>
        /// wrapper for property pdfInterface.DLL.HasSeal
        /// </summary>
        /// <returns>Property HasSeal value, of type Boolean</returns>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [DispId(11)]
        public virtual sbyte HasSeal {
            get {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("HasSeal", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.HasSeal;
            }
            set {
                if ((this.ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("HasSeal", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.HasSeal = value;
            }
        }
        
        /// <summary>
        /// Raised by the sink when the control reports a page change. The sender is this control
        /// and the arguments are always empty.
        /// </summary>
        public event System.EventHandler OnPageChanged;
        
        /// <summary>
        /// Raised for zoom changes reported by the control, with empty arguments.
        /// </summary>
        public event System.EventHandler OnPageScaleChanged;
        
        /// <summary>
        /// Raised when the control reports that adding a seal has finished. The CmdAddSeal return
        /// value alone does not carry this signal.
        /// </summary>
        public event System.EventHandler OnAddSealFinish;
        
        /// <summary>
        /// Raised for the control's upload notification, with empty arguments.
        /// </summary>
        public event System.EventHandler OnUpload;
        
        /// <summary>
        /// wrapper for method pdfInterface.DLL.GetPageWidth
        /// </summary>
        /// <param name="nPage">Parameter nPage of type Integer</param>
        /// <returns>Method GetPageWidth return value, of type Float</returns>
        public virtual float GetPageWidth(int nPage) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetPageWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Page size comes from the control and is cast to float. Page numbering and units are
            // defined by the control, and an out-of-range page is not checked here.
            return ((float)(this.ocx.GetPageWidth(nPage)));
        }
        
        /// <summary>
        /// wrapper for method pdfInterface.DLL.GetPageHeight
        /// </summary>
        /// <param name="nPage">Parameter nPage of type Integer</param>
        /// <returns>Method GetPageHeight return value, of type Float</returns>
        public virtual float GetPageHeight(int nPage) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetPageHeight", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ((float)(this.ocx.GetPageHeight(nPage)));
        }
        
        /// <summary>
        /// wrapper for method pdfInterface.DLL.CmdAddSeal
        /// </summary>
        /// <returns>Method CmdAddSeal return value, of type Boolean</returns>
        public virtual sbyte CmdAddSeal() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("CmdAddSeal", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The sbyte result is the control's Boolean-style status, returned without
            // interpretation.
            return this.ocx.CmdAddSeal();
        }
        
        /// <summary>
        /// wrapper for method pdfInterface.DLL.CmdAddAnnotText
        /// </summary>
        /// <returns>Method CmdAddAnnotText return value, of type Boolean</returns>
        public virtual sbyte CmdAddAnnotText() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("CmdAddAnnotText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CmdAddAnnotText();
        }
        
        /// <summary>
        /// wrapper for method pdfInterface.DLL.CmdAddAnnotHand
        /// </summary>
        /// <returns>Method CmdAddAnnotHand return value, of type Boolean</returns>
        public virtual sbyte CmdAddAnnotHand() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("CmdAddAnnotHand", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CmdAddAnnotHand();
        }
        
        /// <summary>
        /// wrapper for method pdfInterface.DLL.CleanAnnots
        /// </summary>
        /// <returns>Method CleanAnnots return value, of type Boolean</returns>
        public virtual sbyte CleanAnnots() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("CleanAnnots", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CleanAnnots();
        }
        
        /// <summary>
        /// wrapper for method pdfInterface.DLL.CmdAddTDCode
        /// </summary>
        /// <returns>Method CmdAddTDCode return value, of type Boolean</returns>
        public virtual sbyte CmdAddTDCode() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("CmdAddTDCode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CmdAddTDCode();
        }
        
        /// <summary>
        /// wrapper for method pdfInterface.DLL.CmdSelectText
        /// </summary>
        /// <returns>Method CmdSelectText return value, of type Boolean</returns>
        public virtual sbyte CmdSelectText() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("CmdSelectText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CmdSelectText();
        }
        
        /// <summary>
        /// wrapper for method pdfInterface.DLL.GetKeyCount
        /// </summary>
        /// <returns>Method GetKeyCount return value, of type Integer</returns>
        public virtual int GetKeyCount() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetKeyCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetKeyCount();
        }
        
        /// <summary>
        /// wrapper for method pdfInterface.DLL.OpenKey
        /// </summary>
        /// <param name="strPassword">Parameter strPassword of type String</param>
        /// <returns>Method OpenKey return value, of type Boolean</returns>
        public virtual sbyte OpenKey(string strPassword) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("OpenKey", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The password string is passed to the control unchanged and is not kept by this
            // wrapper.
            return this.ocx.OpenKey(strPassword);
        }
        
        /// <summary>
        /// wrapper for method pdfInterface.DLL.CloseKey
        /// </summary>
        /// <returns>Method CloseKey return value, of type Boolean</returns>
        public virtual sbyte CloseKey() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("CloseKey", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.CloseKey();
        }
        
        /// <summary>
        /// wrapper for method pdfInterface.DLL.GetKeyID
        /// </summary>
        /// <returns>Method GetKeyID return value, of type String</returns>
        public virtual string GetKeyID() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetKeyID", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetKeyID();
        }
        
        /// <summary>
        /// wrapper for method pdfInterface.DLL.SetFtpParam
        /// </summary>
        /// <param name="strName">Parameter strName of type String</param>
        /// <param name="strPassword">Parameter strPassword of type String</param>
        public virtual void SetFtpParam(string strName, string strPassword) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetFtpParam", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The credentials are forwarded to the control and are not stored on the .NET side.
            this.ocx.SetFtpParam(strName, strPassword);
        }
        
        /// <summary>
        /// wrapper for method pdfInterface.DLL.ShowToolbarButton
        /// </summary>
        /// <param name="nIndex">Parameter nIndex of type Integer</param>
        /// <param name="bShow">Parameter bShow of type Boolean</param>
        /// <returns>Method ShowToolbarButton return value, of type Boolean</returns>
        public virtual sbyte ShowToolbarButton(int nIndex, sbyte bShow) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ShowToolbarButton", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // bShow is a Boolean-style sbyte. nIndex selects a toolbar button as numbered by the
            // control.
            return this.ocx.ShowToolbarButton(nIndex, bShow);
        }
        
        /// <summary>
        /// wrapper for method pdfInterface.DLL.AddSealByFind
        /// </summary>
        /// <param name="strValue">Parameter strValue of type String</param>
        /// <param name="bAutoSave">Parameter bAutoSave of type Integer</param>
        /// <returns>Method AddSealByFind return value, of type Boolean</returns>
        public virtual sbyte AddSealByFind(string strValue, int bAutoSave) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AddSealByFind", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // bAutoSave is an int, not an sbyte like the other flags, because it follows the COM
            // signature.
            return this.ocx.AddSealByFind(strValue, bAutoSave);
        }
        
        /// <summary>
        /// wrapper for method pdfInterface.DLL.AddSealByPosition
        /// </summary>
        /// <param name="nPage">Parameter nPage of type Integer</param>
        /// <param name="dX">Parameter dX of type Double</param>
        /// <param name="dY">Parameter dY of type Double</param>
        /// <returns>Method AddSealByPosition return value, of type Boolean</returns>
        public virtual sbyte AddSealByPosition(int nPage, double dX, double dY) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AddSealByPosition", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The page and coordinates go to the control as given. Their units and origin are
            // defined by the control.
            return this.ocx.AddSealByPosition(nPage, dX, dY);
        }
        
        /// <summary>
        /// wrapper for method pdfInterface.DLL.AddJRSeal
        /// </summary>
        /// <param name="nFrom">Parameter nFrom of type Integer</param>
        /// <param name="nTo">Parameter nTo of type Integer</param>
        /// <param name="dX">Parameter dX of type Double</param>
        /// <param name="dY">Parameter dY of type Double</param>
        /// <returns>Method AddJRSeal return value, of type Boolean</returns>
        public virtual sbyte AddJRSeal(int nFrom, int nTo, double dX, double dY) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AddJRSeal", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // nFrom and nTo give a page range, passed unchecked. The control decides whether they
            // are inclusive and what happens when nFrom is greater than nTo.
            return this.ocx.AddJRSeal(nFrom, nTo, dX, dY);
        }
        
        /// <summary>
        /// wrapper for method pdfInterface.DLL.GetSealCount
        /// </summary>
        /// <returns>Method GetSealCount return value, of type Integer</returns>
        public virtual int GetSealCount() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetSealCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSealCount();
        }
        
        /// <summary>
        /// wrapper for method pdfInterface.DLL.GetSealName
        /// </summary>
        /// <param name="nSealNO">Parameter nSealNO of type Integer</param>
        /// <returns>Method GetSealName return value, of type String</returns>
        public virtual string GetSealName(int nSealNO) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetSealName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // nSealNO is not range-checked against GetSealCount here.
            return this.ocx.GetSealName(nSealNO);
        }
        
        /// <summary>
        /// wrapper for method pdfInterface.DLL.IsSealValid
        /// </summary>
        /// <param name="nSealNO">Parameter nSealNO of type Integer</param>
        /// <returns>Method IsSealValid return value, of type Boolean</returns>
        public virtual sbyte IsSealValid(int nSealNO) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("IsSealValid", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.IsSealValid(nSealNO);
        }
        
        /// <summary>
        /// wrapper for method pdfInterface.DLL.AddBookmark
        /// </summary>
        /// <param name="strPrev">Parameter strPrev of type String</param>
        /// <param name="strItem">Parameter strItem of type String</param>
        /// <param name="nPage">Parameter nPage of type Integer</param>
        /// <param name="dX">Parameter dX of type Double</param>
        /// <param name="dY">Parameter dY of type Double</param>
        /// <param name="bChild">Parameter bChild of type Boolean</param>
        public virtual void AddBookmark(string strPrev, string strItem, int nPage, double dX, double dY, sbyte bChild) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AddBookmark", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // bChild is an sbyte flag. strPrev names the existing bookmark that strItem is placed
            // relative to.
            this.ocx.AddBookmark(strPrev, strItem, nPage, dX, dY, bChild);
        }
        
        /// <summary>
        /// wrapper for method pdfInterface.DLL.DeleteBookmark
        /// </summary>
        /// <param name="strPrev">Parameter strPrev of type String</param>
        /// <param name="strItem">Parameter strItem of type String</param>
        public virtual void DeleteBookmark(string strPrev, string strItem) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("DeleteBookmark", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DeleteBookmark(strPrev, strItem);
        }
        
        /// <summary>
        /// wrapper for method pdfInterface.DLL.GotoByBookmark
        /// </summary>
        /// <param name="strBookmark">Parameter strBookmark of type String</param>
        /// <returns>Method GotoByBookmark return value, of type Boolean</returns>
        public virtual sbyte GotoByBookmark(string strBookmark) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GotoByBookmark", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GotoByBookmark(strBookmark);
        }
        
        /// <summary>
        /// wrapper for method pdfInterface.DLL.Goto
        /// </summary>
        /// <param name="nPage">Parameter nPage of type Integer</param>
        /// <param name="dX">Parameter dX of type Double</param>
        /// <param name="dY">Parameter dY of type Double</param>
        /// <returns>Method Goto return value, of type Boolean</returns>
        public virtual sbyte Goto(int nPage, double dX, double dY) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Goto", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Goto(nPage, dX, dY);
        }
        
        /// <summary>
        /// wrapper for method pdfInterface.DLL.ExecuteExtent
        /// </summary>
        /// <param name="strCommand">Parameter strCommand of type String</param>
        /// <returns>Method ExecuteExtent return value, of type String</returns>
        public virtual string ExecuteExtent(string strCommand) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ExecuteExtent", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The command string is handed to the control, and its result string is returned
            // unchanged.
            return this.ocx.ExecuteExtent(strCommand);
        }
        
        /// <summary>
        /// wrapper for method pdfInterface.DLL.AboutBox
        /// </summary>
        public virtual void AboutBox() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        
        /// <summary>
        /// wrapper for method pdfInterface.DLL.LoadFile
        /// </summary>
        /// <param name="strFileName">Parameter strFileName of type String</param>
        /// <returns>Method LoadFile return value, of type Boolean</returns>
        public virtual sbyte LoadFile(string strFileName) {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("LoadFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The sbyte result reports the load status. OnPageChanged may also fire, depending on
            // the control.
            return this.ocx.LoadFile(strFileName);
        }
        
        /// <summary>
        /// wrapper for method pdfInterface.DLL.SaveFile
        /// </summary>
        public virtual void SaveFile() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SaveFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SaveFile();
        }
        
        /// <summary>
        /// wrapper for method pdfInterface.DLL.CloseFile
        /// </summary>
        public virtual void CloseFile() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("CloseFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.CloseFile();
        }
        
        /// <summary>
        /// wrapper for method pdfInterface.DLL.ZoomFitHeight
        /// </summary>
        public virtual void ZoomFitHeight() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ZoomFitHeight", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ZoomFitHeight();
        }
        
        /// <summary>
        /// wrapper for method pdfInterface.DLL.ZoomFitWidth
        /// </summary>
        public virtual void ZoomFitWidth() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ZoomFitWidth", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ZoomFitWidth();
        }
        
        /// <summary>
        /// wrapper for method pdfInterface.DLL.ZoomActualSize
        /// </summary>
        public virtual void ZoomActualSize() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ZoomActualSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ZoomActualSize();
        }
        
        /// <summary>
        /// wrapper for method pdfInterface.DLL.ShowBySingle
        /// </summary>
        public virtual void ShowBySingle() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ShowBySingle", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowBySingle();
        }
        
        /// <summary>
        /// wrapper for method pdfInterface.DLL.ShowBySerial
        /// </summary>
        public virtual void ShowBySerial() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ShowBySerial", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowBySerial();
        }
        
        /// <summary>
        /// wrapper for method pdfInterface.DLL.ShowByBisect
        /// </summary>
        public virtual void ShowByBisect() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ShowByBisect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowByBisect();
        }
        
        /// <summary>
        /// wrapper for method pdfInterface.DLL.ShowByBisser
        /// </summary>
        public virtual void ShowByBisser() {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ShowByBisser", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowByBisser();
        }
        
        /// <summary>
        /// Creates the event sink for the ActiveX control
        /// </summary>
        protected override void CreateSink() {
            // Errors here are swallowed. If the sink fails to connect, the four events are simply
            // never raised.
            try {
                this.eventMulticaster = new AxpdfInterfaceEventMulticaster(this);
                // The sink must be connected to the control's event interface for the events to
                // reach the Raise methods below.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(pdfInterfaceLib._DpdfInterfaceEvents));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// Detaches the event sink for the ActiveX control
        /// </summary>
        protected override void DetachSink() {
            // A null cookie left by a failed CreateSink throws here, and the empty catch absorbs
            // it.
            try {
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// Called when the ActiveX control is created
        /// </summary>
        protected override void AttachInterfaces() {
            // A failed cast leaves ocx null, so every wrapper then throws
            // InvalidActiveXStateException.
            try {
                this.ocx = ((pdfInterfaceLib._DpdfInterface)(this.GetOcx()));
            }
            catch {
            }
        }

        /// <summary>
        /// The doubled "On" follows from the COM event being named OnPageChanged. The null check
        /// skips raising when no handler is attached.
        /// </summary>
        internal void RaiseOnOnPageChanged(object sender, System.EventArgs e) {
            if (this.OnPageChanged != null) {
                OnPageChanged(sender, e);
            }
        }

        internal void RaiseOnOnPageScaleChanged(object sender, System.EventArgs e) {
            if (this.OnPageScaleChanged != null) {
                OnPageScaleChanged(sender, e);
            }
        }

        internal void RaiseOnOnAddSealFinish(object sender, System.EventArgs e) {
            if (this.OnAddSealFinish != null) {
                OnAddSealFinish(sender, e);
            }
        }

        internal void RaiseOnOnUpload(object sender, System.EventArgs e) {
            if (this.OnUpload != null) {
                OnUpload(sender, e);
            }
        }
    }
    
    /// <summary>
    /// Sink for the viewer control's events. Each method maps one COM event to its matching Raise
    /// method on the parent.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxpdfInterfaceEventMulticaster  : pdfInterfaceLib._DpdfInterfaceEvents {
        
        /// <summary>
        /// the parent control
        /// </summary>
        private AxpdfInterface parent;
        
        /// <summary>
        /// The parent must be the control that created this sink, because events are raised on it.
        /// </summary>
        public AxpdfInterfaceEventMulticaster(AxpdfInterface parent)  {
            this.parent = parent;
        }
        
        /// <summary>
        /// A new empty EventArgs is sent on each callback, and the sender is always the parent
        /// control.
        /// </summary>
        public virtual void OnPageChanged() {
            System.EventArgs e = new System.EventArgs(); 
            parent.RaiseOnOnPageChanged(parent, e);
        }
        
        public virtual void OnPageScaleChanged() {
            System.EventArgs e = new System.EventArgs(); 
            parent.RaiseOnOnPageScaleChanged(parent, e);
        }
        
        public virtual void OnAddSealFinish() {
            System.EventArgs e = new System.EventArgs(); 
            parent.RaiseOnOnAddSealFinish(parent, e);
        }
        
        public virtual void OnUpload() {
            System.EventArgs e = new System.EventArgs(); 
            parent.RaiseOnOnUpload(parent, e);
        }
    }
}
