/*
 * Hosts a COM ActiveX document-reader control on a Windows Forms surface and exposes its
 * properties, methods and events as ordinary .NET members. AxHost creates the COM object from the
 * class id passed to the constructor. AttachInterfaces then casts that object to IRSignReaderCtrl
 * and stores it in ocx. Every property and each public method tests ocx, throws
 * InvalidActiveXStateException while it is null, and otherwise forwards the call and returns the
 * control's result unchanged. CreateSink connects a sink built around this control to the COM
 * event interface, the internal Raise methods re-raise notifications as .NET events, and
 * DetachSink disconnects the sink.
 */
namespace AxDorneVel
{
    using DorneVel;
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// OnOpen becomes the event the Forms designer wires up on double-click. The class id below is
    /// the same string the constructor hands to AxHost, which uses it to create the COM object.
    /// </summary>
    [DefaultEvent("OnOpen")]
    [AxHost.ClsidAttribute("{082ecc40-38f1-4e8f-82d3-216009a96686}")]
    [DesignTimeVisible(true)]
    public class AxLanteVanReaderCtrl : AxHost
    {
        
        /// <summary>
        /// Typed handle to the hosted COM object, null until AttachInterfaces succeeds. Each
        /// wrapper member tests it first, so a call made before the control exists fails with a
        /// named InvalidActiveXStateException instead of a NullReferenceException deep in interop.
        /// </summary>
        private IRSignReaderCtrl ocx;
        
        /// <summary>
        /// Sink object handed to the connection point in CreateSink. It is built with a reference
        /// to this control and is held in this field for the life of the connection.
        /// </summary>
        private AxLanteVanReaderCtrlEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Connection made in CreateSink and released in DetachSink. It stays unset if the
        /// connection could not be built.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Only records the class id with AxHost. The COM object is not attached when this returns,
        /// so ocx is still null and any member called at this point throws
        /// InvalidActiveXStateException.
        /// </summary>
        public AxLanteVanReaderCtrl() : 
                base("082ecc40-38f1-4e8f-82d3-216009a96686")
        {
        }
        
        /// <summary>
        /// Hidden from designer serialization, as is every property below. The value lives in the
        /// COM object and the getter throws while ocx is null, so the designer writes no assignment
        /// for it into the form's initialization code.
        /// </summary>
        [DispId(2)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool SaveRight
        {
            get
            {
                // The null test has to come before the forward. The exception names the member and
                // the kind of access (get, set or method call), so a failure report shows which
                // call was made too early.
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SaveRight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SaveRight;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SaveRight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // Assigned straight through, with no range or state check on this side. What the
                // control does with the value decides the outcome.
                ocx.SaveRight = value;
            }
        }
        
        [DispId(3)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool PrintRight
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PrintRight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PrintRight;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PrintRight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PrintRight = value;
            }
        }
        
        /// <summary>
        /// Any int is accepted here, including negatives. Its meaning is left entirely to the
        /// control.
        /// </summary>
        [DispId(5)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Rotate
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Rotate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Rotate;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Rotate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Rotate = value;
            }
        }
        
        /// <summary>
        /// The setter does not compare the value with PageCount. A page number outside the document
        /// goes to the control unchanged, and its handling there decides the result.
        /// </summary>
        [DispId(6)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int CurPageNo
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CurPageNo", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.CurPageNo;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CurPageNo", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.CurPageNo = value;
            }
        }
        
        /// <summary>
        /// Both accessors forward to the control. A value assigned here is not cross-checked
        /// against CurPageNo.
        /// </summary>
        [DispId(7)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int PageCount
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PageCount", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PageCount;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PageCount", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PageCount = value;
            }
        }
        
        /// <summary>
        /// Only a getter is declared, so this can be read but never assigned through the wrapper.
        /// PrintStatus, ContentText, Version and DocumentModified are read-only in the same way.
        /// </summary>
        [DispId(8)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool EditStatus
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("EditStatus", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.EditStatus;
            }
        }
        
        [DispId(9)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool PrintStatus
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PrintStatus", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.PrintStatus;
            }
        }
        
        /// <summary>
        /// Typed int rather than bool, unlike the two status flags above. Callers compare it with
        /// the control's own values instead of testing it as true or false.
        /// </summary>
        [DispId(10)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int isOpen
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("isOpen", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.isOpen;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("isOpen", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.isOpen = value;
            }
        }
        
        /// <summary>
        /// The string comes straight from the control, and no null check is made on the result
        /// before it is returned.
        /// </summary>
        [DispId(11)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ContentText
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("ContentText", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.ContentText;
            }
        }
        
        [DispId(12)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Version
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Version", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Version;
            }
        }
        
        [DispId(13)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int CursorState
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CursorState", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.CursorState;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CursorState", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.CursorState = value;
            }
        }
        
        /// <summary>
        /// An int with a getter only. The wrapper offers no way to reset it from .NET.
        /// </summary>
        [DispId(14)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int DocumentModified
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DocumentModified", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.DocumentModified;
            }
        }
        
        /// <summary>
        /// Read and written through the control like the other settable properties. The wrapper
        /// keeps no copy of the value in any field.
        /// </summary>
        [DispId(15)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string AppKey
        {
            get
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AppKey", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.AppKey;
            }
            set
            {
                if ((ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AppKey", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.AppKey = value;
            }
        }
        
        /// <summary>
        /// The methods from here on follow one pattern: guard on ocx with
        /// ActiveXInvokeKind.MethodInvoke, then pass the arguments in the same order and return the
        /// control's result untouched. They are virtual, so a subclass can intercept a call. An
        /// override that does not call base must repeat the null guard itself.
        /// </summary>
        public virtual void setCompositeVisible(string strCompName, bool bVisible)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("setCompositeVisible", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.setCompositeVisible(strCompName, bVisible);
        }
        
        /// <summary>
        /// The component name is passed as given. Any lookup or matching of the name happens in the
        /// control.
        /// </summary>
        public virtual void setCompositeEnable(string compName, bool bEnable)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("setCompositeEnable", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.setCompositeEnable(compName, bEnable);
        }
        
        /// <summary>
        /// Key and value are both plain strings, and the wrapper does not validate either before
        /// forwarding.
        /// </summary>
        public virtual void setViewPreference(string key, string value)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("setViewPreference", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.setViewPreference(key, value);
        }
        
        /// <summary>
        /// Pairs with getZoomRadio. The float is passed without clamping, so zero or negative
        /// values reach the control exactly as the caller gave them.
        /// </summary>
        public virtual void setZoomRadio(float zoomValue)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("setZoomRadio", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.setZoomRadio(zoomValue);
        }
        
        /// <summary>
        /// Returns whatever zoom value the control reports. Nothing is cached here, so each call
        /// crosses into COM.
        /// </summary>
        public virtual float getZoomRadio()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("getZoomRadio", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.getZoomRadio();
        }
        
        /// <summary>
        /// The mode is an int forwarded unchecked. setZoomRadio and setZoomMode are separate calls,
        /// and their combined effect is up to the control.
        /// </summary>
        public virtual void setZoomMode(int iMode)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("setZoomMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.setZoomMode(iMode);
        }
        
        /// <summary>
        /// The bool is the control's own success flag. On false the wrapper raises nothing, so
        /// callers must test the return value.
        /// </summary>
        public virtual bool setUserName(string userName)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("setUserName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.setUserName(userName);
        }
        
        public virtual string getUserName()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("getUserName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.getUserName();
        }
        
        /// <summary>
        /// The id string is forwarded as given and is not stored on this side.
        /// </summary>
        public virtual void setSealId(string sealId)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("setSealId", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.setSealId(sealId);
        }
        
        /// <summary>
        /// Pairs with getMetaData through the same id string. Both sides go to the control, which
        /// holds the values.
        /// </summary>
        public virtual void setMetaData(string id, string val)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("setMetaData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.setMetaData(id, val);
        }
        
        public virtual string getMetaData(string id)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("getMetaData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.getMetaData(id);
        }
        
        /// <summary>
        /// Only passes the string to the control. No network activity happens in this wrapper.
        /// </summary>
        public virtual void setLogSvrURL(string url)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("setLogSvrURL", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.setLogSvrURL(url);
        }
        
        /// <summary>
        /// The XML parameter string is forwarded without parsing. clearTrackInfo below is the
        /// matching call that removes what was added.
        /// </summary>
        public virtual void addTrackInfo(string xmlParam)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("addTrackInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.addTrackInfo(xmlParam);
        }
        
        public virtual void clearTrackInfo()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("clearTrackInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.clearTrackInfo();
        }
        
        /// <summary>
        /// getTaggedText and getTaggedRect take the same tag id. The rectangle comes back as a
        /// string, so the caller parses it in whatever format the control uses.
        /// </summary>
        public virtual string getTaggedText(string tagId)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("getTaggedText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.getTaggedText(tagId);
        }
        
        public virtual string getTaggedRect(string tagId)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("getTaggedRect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.getTaggedRect(tagId);
        }
        
        public virtual string getLogFilePath()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("getLogFilePath", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.getLogFilePath();
        }
        
        /// <summary>
        /// All printer names arrive in one string, which the caller splits. A name from it can be
        /// passed as the first argument of PrintOut.
        /// </summary>
        public virtual string GetPrinterNames()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetPrinterNames", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetPrinterNames();
        }
        
        public virtual void setSignMode(int iSignMode)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("setSignMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.setSignMode(iSignMode);
        }
        
        /// <summary>
        /// The path is not checked for existence or format here. The bool result is the only sign
        /// of failure from this side.
        /// </summary>
        public virtual bool SaveLocalFile(string sFileName)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SaveLocalFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SaveLocalFile(sFileName);
        }
        
        public virtual bool OpenLocalFile(string sFileName)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("OpenLocalFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.OpenLocalFile(sFileName);
        }
        
        /// <summary>
        /// Despite the name, this only forwards to the control. It does not dispose this host and
        /// leaves ocx set, so the wrapper remains usable afterward.
        /// </summary>
        public virtual bool Close()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Close", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Close();
        }
        
        /// <summary>
        /// The tool list is one string, and the enable flag is an int rather than a bool. Both go
        /// through unchanged.
        /// </summary>
        public virtual void EnableTools(string strEnableTools, int lEnabled)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("EnableTools", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.EnableTools(strEnableTools, lEnabled);
        }
        
        /// <summary>
        /// Neither index is checked against PageCount or any other limit before the call.
        /// </summary>
        public virtual double GetPageSize(int lPageNo, int lIndex)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetPageSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetPageSize(lPageNo, lIndex);
        }
        
        public virtual int GotoBookMark(string strName)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GotoBookMark", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GotoBookMark(strName);
        }
        
        /// <summary>
        /// Five arguments are forwarded in declared order, with the printer name first. The int
        /// result is the control's, and the wrapper gives it no meaning.
        /// </summary>
        public virtual int PrintOut(string strPrinterName, string strPageRange, int lContentFlag, int lCopies, string strParam)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("PrintOut", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.PrintOut(strPrinterName, strPageRange, lContentFlag, lCopies, strParam);
        }
        
        public virtual string GetFilePath()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetFilePath", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetFilePath();
        }
        
        /// <summary>
        /// The match position is returned as a string, which the caller must parse.
        /// </summary>
        public virtual string GetTextPosition(int lPageNo, string strText, bool blCase, int lType, bool blLoop)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetTextPosition", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetTextPosition(lPageNo, strText, blCase, lType, blLoop);
        }
        
        /// <summary>
        /// Nine arguments are forwarded in fixed order. Same-typed parameters such as fX, fY,
        /// fWidth and fHeight can be swapped without a compile error, so an edit here must keep the
        /// order exactly as the control declares it.
        /// </summary>
        public virtual bool InsertImageExt(int lPageNo, float fX, float fY, float fWidth, float fHeight, string strImage, bool varTopOrBack, float fTran, int lRotate)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("InsertImageExt", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.InsertImageExt(lPageNo, fX, fY, fWidth, fHeight, strImage, varTopOrBack, fTran, lRotate);
        }
        
        /// <summary>
        /// The whole document comes back as one Base64 string, so memory use grows with the file
        /// size.
        /// </summary>
        public virtual string GetFileBase64()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetFileBase64", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetFileBase64();
        }
        
        /// <summary>
        /// Pairs with GetFieldByName below. Both identify the field by the same name string.
        /// </summary>
        public virtual bool SetFieldByName(string strName, string strValue)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetFieldByName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SetFieldByName(strName, strValue);
        }
        
        public virtual string GetFieldByName(string strName)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetFieldByName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetFieldByName(strName);
        }
        
        /// <summary>
        /// Thirteen arguments go through in order. Several neighbouring ints (x, y, lAlignMode,
        /// lFontSize, lRotate, nTrans) share a type, so a misplaced argument still compiles.
        /// </summary>
        public virtual bool AddWaterMark(int lStartPage, int lEndPage, string strText, int nTrans, int lFontSize, int lRotate, bool blBack, int x, int y, string strWMName, string strWMColor, int lAlignMode, float fScale)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("AddWaterMark", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.AddWaterMark(lStartPage, lEndPage, strText, nTrans, lFontSize, lRotate, blBack, x, y, strWMName, strWMColor, lAlignMode, fScale);
        }
        
        /// <summary>
        /// The message goes to the control, which produces the result returned here.
        /// </summary>
        public virtual bool Alert(string strMsg)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Alert", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Alert(strMsg);
        }
        
        /// <summary>
        /// The count returned here bounds the nIndex used with GetUKeySN. The wrapper itself does
        /// not enforce that bound.
        /// </summary>
        public virtual int GetUKeyCount()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetUKeyCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetUKeyCount();
        }
        
        public virtual string GetUKeySN(int nIndex)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetUKeySN", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetUKeySN(nIndex);
        }
        
        /// <summary>
        /// The parameter is typed object, so a caller may pass whatever the control's interface
        /// accepts for it. It is forwarded untouched.
        /// </summary>
        public virtual string GetSealNames(object varUKeySN)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetSealNames", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetSealNames(varUKeySN);
        }
        
        /// <summary>
        /// strPIN is handed to the control and not kept in any field of this class. The two object
        /// parameters pass through as given, like varUKeySN in GetSealNames.
        /// </summary>
        public virtual int CreateSignature(object varUKeySN, object varSealIndex, string strPIN, int lMode, int lPageNo, string strPosOrText, string strParam)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CreateSignature", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CreateSignature(varUKeySN, varSealIndex, strPIN, lMode, lPageNo, strPosOrText, strParam);
        }
        
        /// <summary>
        /// The whole request is one parameter string. The int result is returned without
        /// interpretation.
        /// </summary>
        public virtual int CreateSignatureByDlg(string strParam)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("CreateSignatureByDlg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.CreateSignatureByDlg(strParam);
        }
        
        /// <summary>
        /// The count returned here bounds the nIndex for SignatureItem. That bound is not checked
        /// on this side.
        /// </summary>
        public virtual int SignatureCount()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SignatureCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SignatureCount();
        }
        
        public virtual string SignatureItem(int nIndex)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SignatureItem", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SignatureItem(nIndex);
        }
        
        /// <summary>
        /// Returns the control's bool. As with CreateSignature, the PIN is only passed through.
        /// </summary>
        public virtual bool DeleteSignature(object varUKeySN, string strPIN)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DeleteSignature", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.DeleteSignature(varUKeySN, strPIN);
        }
        
        /// <summary>
        /// Unlike CreateSignature, the key and seal are chosen by strings here, and a page range
        /// plus an alignment int are added. All nine values go through in order.
        /// </summary>
        public virtual bool SeriesSignature(string strUKeyIndex, string strSealIndex, string strPIN, int mode, int startPageNo, int endPageNo, string pos, string strParam, int nAlign)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SeriesSignature", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SeriesSignature(strUKeyIndex, strSealIndex, strPIN, mode, startPageNo, endPageNo, pos, strParam, nAlign);
        }
        
        /// <summary>
        /// Whatever state links FindNext to an earlier FindText is held by the control. This class
        /// keeps no search state of its own.
        /// </summary>
        public virtual bool FindText(string strText, bool blWholeWordOnly, bool blCaseSensitivity)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("FindText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.FindText(strText, blWholeWordOnly, blCaseSensitivity);
        }
        
        public virtual bool FindNext(bool blReverse)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("FindNext", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.FindNext(blReverse);
        }
        
        /// <summary>
        /// The size is unsigned. Storing it in an int with an unchecked cast turns anything above
        /// int.MaxValue negative: for example, 3,000,000,000 becomes -1,294,967,296.
        /// </summary>
        public virtual uint GetFileSize()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetFileSize", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetFileSize();
        }
        
        public virtual string getPluginVersion()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("getPluginVersion", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.getPluginVersion();
        }
        
        /// <summary>
        /// The lower-case openFile, saveFile, printFile and closeFile are separate COM methods from
        /// OpenUrlFile, SaveLocal and Close, and each forwards only to its own counterpart.
        /// </summary>
        public virtual bool openFile(string strUrl, bool bReadOnly)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("openFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.openFile(strUrl, bReadOnly);
        }
        
        public virtual bool saveFile(string strUrl)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("saveFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.saveFile(strUrl);
        }
        
        public virtual bool printFile(string docName, bool bGray)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("printFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.printFile(docName, bGray);
        }

        /// <summary>
        /// Forwards to the control's own closeFile. ocx is left set, as it is after Close.
        /// </summary>
        public virtual bool closeFile()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("closeFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.closeFile();
        }
        
        /// <summary>
        /// The URL is handed to the control as given. This class adds no network code around the
        /// call.
        /// </summary>
        public virtual bool OpenUrlFile(string strUrl)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("OpenUrlFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.OpenUrlFile(strUrl);
        }
        
        /// <summary>
        /// The return value is the only result given here. OnFileUploadFinished is declared further
        /// down for subscribers to this class.
        /// </summary>
        public virtual bool UpLoadFile(string strUrl, string strFormData)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("UpLoadFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.UpLoadFile(strUrl, strFormData);
        }
        
        /// <summary>
        /// Both strings pass through. OnFileDownloadFinished is declared further down for
        /// subscribers.
        /// </summary>
        public virtual bool DownLoadFile(string strUrl, string strFileName)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("DownLoadFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.DownLoadFile(strUrl, strFileName);
        }
        
        /// <summary>
        /// Like the three navigation calls after it, this returns the control's int without
        /// interpreting it.
        /// </summary>
        public virtual int GotoFirstPage()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GotoFirstPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GotoFirstPage();
        }
        
        public virtual int GotoLastPage()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GotoLastPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GotoLastPage();
        }
        
        public virtual int GotoPreviousPage()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GotoPreviousPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GotoPreviousPage();
        }
        
        public virtual int GotoNextPage()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GotoNextPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GotoNextPage();
        }
        
        /// <summary>
        /// OpenLocal, SaveLocal and the two dialog methods take no arguments. The dialog variants
        /// return the control's string rather than a bool.
        /// </summary>
        public virtual bool OpenLocal()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("OpenLocal", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.OpenLocal();
        }
        
        public virtual bool SaveLocal()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SaveLocal", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SaveLocal();
        }
        
        public virtual string SaveLocalDialog()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SaveLocalDialog", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SaveLocalDialog();
        }
        
        public virtual string OpenLocalDialog()
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("OpenLocalDialog", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.OpenLocalDialog();
        }
        
        /// <summary>
        /// Default event per the class attribute. It carries plain EventArgs, so handlers get no
        /// data beyond the sender.
        /// </summary>
        public event System.EventHandler OnOpen;
        
        /// <summary>
        /// CreateSink passes ocx as the connection source, so it depends on AttachInterfaces having
        /// stored ocx first. The multicaster is built before the cookie because the cookie needs it
        /// as the sink. If either step throws, the exception is absorbed, the control still comes
        /// up, and the connection is not made.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxLanteVanReaderCtrlEventMulticaster(this);
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(DorneVel._IRSignReaderCtrlEvents));
            }
            catch (System.Exception )
            {
            }
        }
        
        /// <summary>
        /// Disconnect releases the connection made in CreateSink. If cookie was never set, the
        /// resulting exception is absorbed along with any from Disconnect itself, so teardown
        /// proceeds.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (System.Exception )
            {
            }
        }
        
        /// <summary>
        /// GetOcx returns the underlying COM object. If it does not implement IRSignReaderCtrl the
        /// cast throws, the catch leaves ocx null, and every wrapper member then reports
        /// InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((DorneVel.IRSignReaderCtrl)(this.GetOcx()));
            }
            catch (System.Exception )
            {
            }
        }
        
        /// <summary>
        /// Internal entry point for re-raising the open notification. The sender and args it
        /// receives are passed on unchanged rather than replaced by this, and with no subscribers
        /// the call does nothing.
        /// </summary>
        internal void RaiseOnOnOpen(object sender, System.EventArgs e)
        {
            if ((this.OnOpen != null))
            {
                this.OnOpen(sender, e);
            }
        }

        public event System.EventHandler OnSave;
        
        /// <summary>
        /// Same pattern as RaiseOnOnOpen: forwards sender and args unchanged, and does nothing when
        /// no handler is attached.
        /// </summary>
        internal void RaiseOnOnSave(object sender, System.EventArgs e)
        {
            if ((this.OnSave != null))
            {
                this.OnSave(sender, e);
            }
        }

        public event System.EventHandler OnSaveDone;
        
        internal void RaiseOnOnSaveDone(object sender, System.EventArgs e)
        {
            // Separate from OnSave, so a subscriber can react to both the start and the completion
            // signal.
            if ((this.OnSaveDone != null))
            {
                this.OnSaveDone(sender, e);
            }
        }

        public event System.EventHandler OnSaveAs;
        
        /// <summary>
        /// Follows the same null-tested forwarding as the other Raise methods.
        /// </summary>
        internal void RaiseOnOnSaveAs(object sender, System.EventArgs e)
        {
            if ((this.OnSaveAs != null))
            {
                this.OnSaveAs(sender, e);
            }
        }

        public event System.EventHandler OnSaveAsDone;
        
        internal void RaiseOnOnSaveAsDone(object sender, System.EventArgs e)
        {
            if ((this.OnSaveAsDone != null))
            {
                this.OnSaveAsDone(sender, e);
            }
        }
        
        public event System.EventHandler OnClose;
        
        /// <summary>
        /// Does nothing when no handler is attached, as with every Raise method here.
        /// </summary>
        internal void RaiseOnOnClose(object sender, System.EventArgs e)
        {
            if ((this.OnClose != null))
            {
                this.OnClose(sender, e);
            }
        }

        public event System.EventHandler OnModifyChange;
        
        /// <summary>
        /// Carries only EventArgs. Handlers must read DocumentModified to learn the current state.
        /// </summary>
        internal void RaiseOnOnModifyChange(object sender, System.EventArgs e)
        {
            if ((this.OnModifyChange != null))
            {
                this.OnModifyChange(sender, e);
            }
        }
        
        public event System.EventHandler OnZoomChange;
        
        /// <summary>
        /// Plain EventArgs again, so handlers call getZoomRadio if they need the new value.
        /// </summary>
        internal void RaiseOnOnZoomChange(object sender, System.EventArgs e)
        {
            if ((this.OnZoomChange != null))
            {
                this.OnZoomChange(sender, e);
            }
        }
        
        /// <summary>
        /// The handler type carries a typed event-args object from the control's event interface.
        /// The args are passed to subscribers exactly as received.
        /// </summary>
        public event _IRSignReaderCtrlEvents_OnAddSignatureEventHandler OnAddSignature;
        
        internal void RaiseOnOnAddSignature(object sender, _IRSignReaderCtrlEvents_OnAddSignatureEvent e)
        {
            if ((this.OnAddSignature != null))
            {
                this.OnAddSignature(sender, e);
            }
        }
        
        public event _IRSignReaderCtrlEvents_OnDelSignatureEventHandler OnDelSignature;
        
        /// <summary>
        /// Uses its own args type, passed through without inspection.
        /// </summary>
        internal void RaiseOnOnDelSignature(object sender, _IRSignReaderCtrlEvents_OnDelSignatureEvent e)
        {
            if ((this.OnDelSignature != null))
            {
                this.OnDelSignature(sender, e);
            }
        }
        
        public event _IRSignReaderCtrlEvents_OnPageNoChangeEventHandler OnPageNoChange;
        
        /// <summary>
        /// Handlers receive the control's typed args. Reading CurPageNo inside the handler is also
        /// possible because the control is live while events are connected.
        /// </summary>
        internal void RaiseOnOnPageNoChange(object sender, _IRSignReaderCtrlEvents_OnPageNoChangeEvent e)
        {
            if ((this.OnPageNoChange != null))
            {
                this.OnPageNoChange(sender, e);
            }
        }
        
        public event System.EventHandler OnPrintStart;
        
        /// <summary>
        /// Pairs with RaiseOnOnPrintEnd below. Each is raised independently, and neither depends on
        /// the other having run.
        /// </summary>
        internal void RaiseOnOnPrintStart(object sender, System.EventArgs e)
        {
            if ((this.OnPrintStart != null))
            {
                this.OnPrintStart(sender, e);
            }
        }
        
        public event System.EventHandler OnPrintEnd;
        
        internal void RaiseOnOnPrintEnd(object sender, System.EventArgs e)
        {
            if ((this.OnPrintEnd != null))
            {
                this.OnPrintEnd(sender, e);
            }
        }
        
        public event System.EventHandler OnPulginCreated;
        
        /// <summary>
        /// Event name used as declared. It forwards plain EventArgs like the other untyped events.
        /// </summary>
        internal void RaiseOnOnPulginCreated(object sender, System.EventArgs e)
        {
            if ((this.OnPulginCreated != null))
            {
                this.OnPulginCreated(sender, e);
            }
        }
        
        public event _IRSignReaderCtrlEvents_OnFileDownloadFinishedEventHandler OnFileDownloadFinished;
        
        /// <summary>
        /// Typed args from the control's event interface reach OnFileDownloadFinished subscribers
        /// unchanged.
        /// </summary>
        internal void RaiseOnOnFileDownloadFinished(object sender, _IRSignReaderCtrlEvents_OnFileDownloadFinishedEvent e)
        {
            if ((this.OnFileDownloadFinished != null))
            {
                this.OnFileDownloadFinished(sender, e);
            }
        }
        
        public event _IRSignReaderCtrlEvents_OnFileUploadFinishedEventHandler OnFileUploadFinished;
        
        /// <summary>
        /// Last Raise method, with the same null test and pass-through of sender and typed args as
        /// the others.
        /// </summary>
        internal void RaiseOnOnFileUploadFinished(object sender, _IRSignReaderCtrlEvents_OnFileUploadFinishedEvent e)
        {
            if ((this.OnFileUploadFinished != null))
            {
                this.OnFileUploadFinished(sender, e);
            }
        }
    }
}
