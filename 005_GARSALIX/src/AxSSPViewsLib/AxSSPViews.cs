/*
 * Wraps a COM control for Windows Forms hosting. AxHost creates the object from the class id given
 * to the base constructor, and AttachInterfaces casts it into ocx. Each public property and method
 * then forwards its arguments and passes any result back unchanged, throwing
 * InvalidActiveXStateException while ocx is null. Events go the other way: CreateSink registers an
 * AxSSPViewsEventMulticaster with the object's connection point, each COM callback calls an
 * internal Raise method, and that raises the matching .NET event with the wrapper as sender.
 * DetachSink ends that registration.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel;

namespace AxSSPViewsLib {
    /// <summary>
    /// DesignTimeVisible lets the control show in the designer toolbox. ClsidAttribute carries the
    /// same class id passed to the base constructor. DefaultEvent makes MyEvent1 the handler the
    /// designer creates when the control is double-clicked.
    /// </summary>
    [DesignTimeVisible(true)]
    [ClsidAttribute("{cbf3c31f-4aac-41a8-a68f-cc10c3a89c01}")]
    [DefaultEvent("MyEvent1")]
    public class AxSSPViews : AxHost {
        /// <summary>
        /// Typed reference to the hosted COM object, assigned only in AttachInterfaces. It stays
        /// null before the control is created or when that cast fails, and every public member
        /// checks it before forwarding.
        /// </summary>
        private SSPViewsLib._DSSPViews ocx;
        /// <summary>
        /// Created anew on each CreateSink call and handed to the connection point as the receiver
        /// of the COM events.
        /// </summary>
        private AxSSPViewsEventMulticaster eventMulticaster;
        /// <summary>
        /// Handle on the connection-point registration; DetachSink calls Disconnect on it. If
        /// CreateSink failed it is never assigned, so Disconnect throws and the catch in DetachSink
        /// discards that.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// The class id without braces; AxHost uses it to create the COM object, so it must match
        /// the registered class or the control cannot be created.
        /// </summary>
        public AxSSPViews() : base("cbf3c31f-4aac-41a8-a68f-cc10c3a89c01") {
        }

        /// <summary>
        /// Hidden keeps the designer from writing these four connection settings into form code,
        /// where reading them before the control exists would throw. They can only be used at run
        /// time once ocx is set. DispId records the dispatch id of the matching COM property.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(55)]
        public virtual string remoteServer {
            get {
                if (ocx == null) { throw new AxHost.InvalidActiveXStateException("remoteServer", AxHost.ActiveXInvokeKind.PropertyGet); }
                return ocx.remoteServer;
            }
            set {
                if (ocx == null) { throw new AxHost.InvalidActiveXStateException("remoteServer", AxHost.ActiveXInvokeKind.PropertySet); }
                ocx.remoteServer = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(56)]
        public virtual int remotePort {
            get {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("remotePort", AxHost.ActiveXInvokeKind.PropertyGet); }
            return ocx.remotePort;
            }
            set {
                if (ocx == null) { throw new AxHost.InvalidActiveXStateException("remotePort", AxHost.ActiveXInvokeKind.PropertySet); }
                ocx.remotePort = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(57)]
        public virtual string backServer {
            get {
                if (ocx == null) { throw new AxHost.InvalidActiveXStateException("backServer", AxHost.ActiveXInvokeKind.PropertyGet); }
                return ocx.backServer;
            }
            set {
                if (ocx == null) { throw new AxHost.InvalidActiveXStateException("backServer", AxHost.ActiveXInvokeKind.PropertySet); }
                ocx.backServer = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(58)]
        public virtual int backPort {
            get {
                if (ocx == null) { throw new AxHost.InvalidActiveXStateException("backPort", AxHost.ActiveXInvokeKind.PropertyGet); }
                return ocx.backPort;
            }
            set {
                if (ocx == null) { throw new AxHost.InvalidActiveXStateException("backPort", AxHost.ActiveXInvokeKind.PropertySet); }
                ocx.backPort = value;
            }
        }

        /// <summary>
        /// All four events carry no data. They fire only through the Raise methods at the end of
        /// the class, which the multicaster calls when the COM object fires the event.
        /// </summary>
        public event EventHandler MyEvent1;
        public event EventHandler MyEvent2;
        public event EventHandler StampComplete;
        public event EventHandler DeleteStamp;

        /// <summary>
        /// AddBookmark, SealFileToPDF and SetSealToolVis return a bool. The other forwarding
        /// methods return a short, int or string (PrintFile returns nothing), passed back from the
        /// COM object without any interpretation, so the meaning of each code is defined by the
        /// control rather than here.
        /// </summary>
        public virtual bool AddBookmark(string strItem, short pageNum) {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("AddBookmark", AxHost.ActiveXInvokeKind.MethodInvoke); }
            return ocx.AddBookmark(strItem, pageNum);
        }

        /// <summary>
        /// Page numbers and coordinates are shorts, so callers holding an int must cast. In an
        /// unchecked context a value outside -32768..32767 wraps: for example, (short)40000 becomes
        /// -25536 before it ever reaches the COM object.
        /// </summary>
        public virtual short StampFileXY(short pageNum, short cx, short cy) {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("StampFileXY", AxHost.ActiveXInvokeKind.MethodInvoke); }
            return ocx.StampFileXY(pageNum, cx, cy);
        }

        public virtual short HaveKeyWord(string bstrkeyword) {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("HaveKeyWord", AxHost.ActiveXInvokeKind.MethodInvoke); }
            return ocx.HaveKeyWord(bstrkeyword);
        }

        public virtual short StampWithWord(string stampWord) {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("StampWithWord", AxHost.ActiveXInvokeKind.MethodInvoke); }
            return ocx.StampWithWord(stampWord);
        }

        public virtual short GoToThisPage(short pageNum) {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("GoToThisPage", AxHost.ActiveXInvokeKind.MethodInvoke); }
            return ocx.GoToThisPage(pageNum);
        }

        public virtual short HaveStamp() {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("HaveStamp", AxHost.ActiveXInvokeKind.MethodInvoke); }
            return ocx.HaveStamp();
        }

        public virtual short StampFileNoUI(string inFile, string outFile, short stampPos) {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("StampFileNoUI", AxHost.ActiveXInvokeKind.MethodInvoke); }
        return ocx.StampFileNoUI(inFile, outFile, stampPos);
        }

        /// <summary>
        /// Returns whatever string the COM dialog produces; no check is made here for an empty or
        /// null result.
        /// </summary>
        public virtual string SelectFileDlg() {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("SelectFileDlg", AxHost.ActiveXInvokeKind.MethodInvoke); }
            return ocx.SelectFileDlg();
        }

        public virtual short ConvertToFile(string inFile, string outFile) {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("ConvertToFile", AxHost.ActiveXInvokeKind.MethodInvoke); }
            return ocx.ConvertToFile(inFile, outFile);
        }

        public virtual short LoadFromSrcByType(string srcUrl, short fileType) {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("LoadFromSrcByType", AxHost.ActiveXInvokeKind.MethodInvoke); }
            return ocx.LoadFromSrcByType(srcUrl, fileType);
        }

        public virtual short UploadFileURL(string srcUrl, string inFile, string @params, string isupload, string pcinfo, string fileinfo, string cainfo) {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("UploadFileURL", AxHost.ActiveXInvokeKind.MethodInvoke); }
            return ocx.UploadFileURL(srcUrl, inFile, @params, isupload, pcinfo, fileinfo, cainfo);
        }

        public virtual short BookMark() {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("BookMark", AxHost.ActiveXInvokeKind.MethodInvoke); }
            return ocx.BookMark();
        }

        public virtual short GotoByBookmark(string strBookmark) {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("GotoByBookmark", AxHost.ActiveXInvokeKind.MethodInvoke); }
            return ocx.GotoByBookmark(strBookmark);
        }

        public virtual short RemoveBookMark(string strBookMarkName) {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("RemoveBookMark", AxHost.ActiveXInvokeKind.MethodInvoke); }
            return ocx.RemoveBookMark(strBookMarkName);
        }

        public virtual string GetStampMsg() {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("GetStampMsg", AxHost.ActiveXInvokeKind.MethodInvoke); }
            return ocx.GetStampMsg();
        }

        public virtual short InsertStampXML(string strXML) {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("InsertStampXML", AxHost.ActiveXInvokeKind.MethodInvoke); }
            return ocx.InsertStampXML(strXML);
        }

        public virtual string GetStampXmlFromFile(string inFile) {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("GetStampXmlFromFile", AxHost.ActiveXInvokeKind.MethodInvoke); }
            return ocx.GetStampXmlFromFile(inFile);
        }

        public virtual short InsertStampXMLToFile(string strXML, string outFile) {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("InsertStampXMLToFile", AxHost.ActiveXInvokeKind.MethodInvoke); }
            return ocx.InsertStampXMLToFile(strXML, outFile);
        }

        /// <summary>
        /// The argument order is inFile, outFile, strXML, whereas InsertStampXMLToFile takes strXML
        /// first. Both are forwarded by position, so swapped arguments reach the COM object as the
        /// wrong strings with no error here.
        /// </summary>
        public virtual short InsertXMLFromFileToFile(string inFile, string outFile, string strXML) {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("InsertXMLFromFileToFile", AxHost.ActiveXInvokeKind.MethodInvoke); }
            return ocx.InsertXMLFromFileToFile(inFile, outFile, strXML);
        }

        public virtual string GetLastChangeStamp() {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("GetLastChangeStamp", AxHost.ActiveXInvokeKind.MethodInvoke); }
            return ocx.GetLastChangeStamp();
        }

        public virtual short MergePdfFilesInXmlInfo(string strXmlInfo) {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("MergePdfFilesInXmlInfo", AxHost.ActiveXInvokeKind.MethodInvoke); }
            return ocx.MergePdfFilesInXmlInfo(strXmlInfo);
        }

        public virtual bool SealFileToPDF(string inFile, string outFile) {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("SealFileToPDF", AxHost.ActiveXInvokeKind.MethodInvoke); }
            return ocx.SealFileToPDF(inFile, outFile);
        }

        public virtual string MergePdfFilesInXmlInfoReturnBase64(string strXmlInfo) {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("MergePdfFilesInXmlInfoReturnBase64", AxHost.ActiveXInvokeKind.MethodInvoke); }
            return ocx.MergePdfFilesInXmlInfoReturnBase64(strXmlInfo);
        }

        public virtual string GetSealPic() {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("GetSealPic", AxHost.ActiveXInvokeKind.MethodInvoke); }
            return ocx.GetSealPic();
        }

        public virtual string GetStampstr() {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("GetStampstr", AxHost.ActiveXInvokeKind.MethodInvoke); }
            return ocx.GetStampstr();
        }

        public virtual short ImportDocFileNoSeal(string inFile) {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("ImportDocFileNoSeal", AxHost.ActiveXInvokeKind.MethodInvoke); }
            return ocx.ImportDocFileNoSeal(inFile);
        }

        public virtual short OpenRemoteFileNoSeal(string acUrlfile) {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("OpenRemoteFileNoSeal", AxHost.ActiveXInvokeKind.MethodInvoke); }
            return ocx.OpenRemoteFileNoSeal(acUrlfile);
        }

        public virtual short GetStampCount() {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("GetStampCount", AxHost.ActiveXInvokeKind.MethodInvoke); }
            return ocx.GetStampCount();
        }

        /// <summary>
        /// PrintFile is the only forwarding method with no result, so nothing comes back for the
        /// caller to check.
        /// </summary>
        public virtual void PrintFile() {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("PrintFile", AxHost.ActiveXInvokeKind.MethodInvoke); }
            ocx.PrintFile();
        }

        public virtual short DefSaveHttpWrite(string strUrl) {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("DefSaveHttpWrite", AxHost.ActiveXInvokeKind.MethodInvoke); }
            return ocx.DefSaveHttpWrite(strUrl);
        }

        public virtual short FixCreatStamp(short iPageNo, short iX, short iY) {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("FixCreatStamp", AxHost.ActiveXInvokeKind.MethodInvoke); }
            return ocx.FixCreatStamp(iPageNo, iX, iY);
        }

        public virtual short OpenRemoteFile(string acUrlfile) {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("OpenRemoteFile", AxHost.ActiveXInvokeKind.MethodInvoke); }
            return ocx.OpenRemoteFile(acUrlfile);
        }

        /// <summary>
        /// Unlike the other loading methods this returns an int. Its fileType is a string, while
        /// LoadFromSrcByType takes a short type.
        /// </summary>
        public virtual int OpenFileByBase64StringData(string fileType, string base64StringData) {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("OpenFileByBase64StringData", AxHost.ActiveXInvokeKind.MethodInvoke); }
            return ocx.OpenFileByBase64StringData(fileType, base64StringData);
        }

        public virtual string SaveFileToBase64StringData() {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("SaveFileToBase64StringData", AxHost.ActiveXInvokeKind.MethodInvoke); }
            return ocx.SaveFileToBase64StringData();
        }

        public virtual short ImportDocFile(string inFile) {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("ImportDocFile", AxHost.ActiveXInvokeKind.MethodInvoke); }
            return ocx.ImportDocFile(inFile);
        }

        public virtual short SaveStampFile(string outFile) {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("SaveStampFile", AxHost.ActiveXInvokeKind.MethodInvoke); }
            return ocx.SaveStampFile(outFile);
        }

        public virtual short ShowButtonIndex(short index) {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("ShowButtonIndex", AxHost.ActiveXInvokeKind.MethodInvoke); }
            return ocx.ShowButtonIndex(index);
        }

        public virtual short HideButtonIndex(short index) {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("HideButtonIndex", AxHost.ActiveXInvokeKind.MethodInvoke); }
            return ocx.HideButtonIndex(index);
        }

        public virtual bool SetSealToolVis(bool bVis) {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("SetSealToolVis", AxHost.ActiveXInvokeKind.MethodInvoke); }
            return ocx.SetSealToolVis(bVis);
        }

        public virtual string GetVerInfo(short isshow) {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("GetVerInfo", AxHost.ActiveXInvokeKind.MethodInvoke); }
            return ocx.GetVerInfo(isshow);
        }

        public virtual short LoadFromSrc(string srcUrl) {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("LoadFromSrc", AxHost.ActiveXInvokeKind.MethodInvoke); }
            return ocx.LoadFromSrc(srcUrl);
        }

        public virtual string GetOpenFileFullName() {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("GetOpenFileFullName", AxHost.ActiveXInvokeKind.MethodInvoke); }
            return ocx.GetOpenFileFullName();
        }

        public virtual short GetPageTotal() {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("GetPageTotal", AxHost.ActiveXInvokeKind.MethodInvoke); }
            return ocx.GetPageTotal();
        }

        public virtual short GetPageCurrent() {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("GetPageCurrent", AxHost.ActiveXInvokeKind.MethodInvoke); }
            return ocx.GetPageCurrent();
        }

        public virtual short GetStampNum() {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("GetStampNum", AxHost.ActiveXInvokeKind.MethodInvoke); }
            return ocx.GetStampNum();
        }

        public virtual short GetStampTotal() {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("GetStampTotal", AxHost.ActiveXInvokeKind.MethodInvoke); }
            return ocx.GetStampTotal();
        }

        public virtual short CloseStampFile() {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("CloseStampFile", AxHost.ActiveXInvokeKind.MethodInvoke); }
            return ocx.CloseStampFile();
        }

        public virtual short HideStampBut() {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("HideStampBut", AxHost.ActiveXInvokeKind.MethodInvoke); }
            return ocx.HideStampBut();
        }

        public virtual short ShowStampBut() {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("ShowStampBut", AxHost.ActiveXInvokeKind.MethodInvoke); }
            return ocx.ShowStampBut();
        }

        public virtual short EnablePrint() {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("EnablePrint", AxHost.ActiveXInvokeKind.MethodInvoke); }
            return ocx.EnablePrint();
        }

        public virtual short UnablePrint() {
            if (ocx == null) { throw new AxHost.InvalidActiveXStateException("UnablePrint", AxHost.ActiveXInvokeKind.MethodInvoke); }
            return ocx.UnablePrint();
        }

        /// <summary>
        /// AxHost calls this to connect events. It passes ocx, so AttachInterfaces must already
        /// have set it, since the connection point for _DSSPViewsEvents is looked up on that
        /// object. Any exception is caught and dropped, leaving cookie unassigned and the four
        /// events never raised.
        /// </summary>
        protected override void CreateSink() {
            try {
                eventMulticaster = new AxSSPViewsEventMulticaster(this);
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(SSPViewsLib._DSSPViewsEvents));
            } catch (Exception) {
            }
        }

        /// <summary>
        /// Ends the registration made by CreateSink, so COM callbacks no longer reach the Raise
        /// methods. Any exception from Disconnect is swallowed so teardown continues, including the
        /// NullReferenceException thrown when cookie was never set.
        /// </summary>
        protected override void DetachSink() {
            try {
                cookie.Disconnect();
            } catch (Exception) {
            }
        }

        /// <summary>
        /// GetOcx returns the underlying COM object, and the cast succeeds only if that object
        /// implements _DSSPViews. On failure the exception is dropped and ocx keeps its previous
        /// value, so the public members go on throwing InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                ocx = (SSPViewsLib._DSSPViews)GetOcx();
            } catch (Exception) {
            }
        }

        /// <summary>
        /// Each Raise method checks for subscribers first, because invoking a null delegate throws;
        /// with no handler attached, the callback is simply ignored.
        /// </summary>
        internal void RaiseOnMyEvent1(object sender, EventArgs e) {
            if(MyEvent1 != null) {
                MyEvent1(sender, e);
            }
        }

        internal void RaiseOnMyEvent2(object sender, EventArgs e) {
            if(MyEvent2 != null) {
                MyEvent2(sender, e);
            }
        }

        internal void RaiseOnStampComplete(object sender, EventArgs e) {
            if(StampComplete != null) {
                StampComplete(sender, e);
            }
        }

        internal void RaiseOnDeleteStamp(object sender, EventArgs e) {
            if(DeleteStamp != null) {
                DeleteStamp(sender, e);
            }
        }
}

    /// <summary>
    /// ClassInterface None stops .NET from generating a class interface, so COM reaches this object
    /// only through _DSSPViewsEvents, the interface the connection point asks for.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxSSPViewsEventMulticaster : SSPViewsLib._DSSPViewsEvents {
        /// <summary>
        /// The wrapper that created this sink; every callback is routed back through its Raise
        /// methods.
        /// </summary>
        private AxSSPViews parent;

        public AxSSPViewsEventMulticaster(AxSSPViews parent) {
            this.parent = parent;
        }

        /// <summary>
        /// Each callback builds an empty EventArgs and passes parent as sender, so handlers see the
        /// AxSSPViews control rather than the COM object. Method names and signatures must match
        /// _DSSPViewsEvents for this class to implement that interface.
        /// </summary>
        public virtual void MyEvent1() {
            EventArgs e = new EventArgs();
            parent.RaiseOnMyEvent1(parent, e);
        }

        public virtual void MyEvent2() {
            EventArgs e = new EventArgs();
            parent.RaiseOnMyEvent2(parent, e);
        }

        public virtual void StampComplete() {
            EventArgs e = new EventArgs();
            parent.RaiseOnStampComplete(parent, e);
        }

        public virtual void DeleteStamp() {
            EventArgs e = new EventArgs();
            parent.RaiseOnDeleteStamp(parent, e);
        }
    }
}
