/*
 * Wraps a COM ActiveX control for PDF viewing and sealing in a Windows Forms AxHost, so it can sit
 * on a form and be called from .NET. After the base class creates the ActiveX object,
 * AttachInterfaces casts it to IWebPDFCtrl and keeps it in the ocx field. Every property setter
 * and method checks that field, then forwards its arguments unchanged to the COM interface.
 * CreateSink connects an event multicaster to the control's _IWebPDFCtrlEvents connection point,
 * and DetachSink disconnects it through the stored cookie. The five internal Raise methods invoke
 * the matching public events when handlers are attached. Many methods come in pairs, where the
 * short overload fills the omitted COM arguments with fixed values.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using AxHost = System.Windows.Forms.AxHost;

namespace AxWebPDFLib
{
    /// <summary>
    /// DefaultEvent tells the Windows Forms designer to create a handler for OnSaveNetFileError
    /// when the control is double-clicked. DesignTimeVisible(true) lets the control appear on
    /// design surfaces. The ClsidAttribute carries the same class identifier string that the
    /// constructor passes to the base class, so the two must be changed together.
    /// </summary>
    [
        DefaultEvent("OnSaveNetFileError"),
        AxHost.ClsidAttribute("{6ee0e832-a96c-480c-ae0a-eb35a9bb9652}"),
        DesignTimeVisible(true)        
    ]
    public class AxWebPDFCtrl : AxHost
    {
        /// <summary>
        /// Passing the class identifier to the AxHost base constructor is what lets the base class
        /// create the COM object later. The constructor creates nothing itself, so ocx stays null
        /// until AttachInterfaces runs, and any member called before that throws
        /// InvalidActiveXStateException.
        /// </summary>
        public AxWebPDFCtrl()
            : base("6ee0e832-a96c-480c-ae0a-eb35a9bb9652")
        {
        }
        #region Properties of ActiveX control

        /// <summary>
        /// AsynMode has only a setter, so its value cannot be read back through this wrapper.
        /// Browsable(false) hides it from the property grid, and the Hidden serialization setting
        /// keeps the designer from writing it into generated code. It must therefore be assigned in
        /// code at run time, after the ActiveX object exists. DispId(1) gives it dispatch
        /// identifier 1.
        /// </summary>
        [
            Browsable(false),
            DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden),
            DispId(1)
        ]
        public virtual System.UInt32 AsynMode
        {
            set
            {
                // This guard catches use before AttachInterfaces has stored the interface, and use
                // after that cast failed. The exception names the property and marks the call as a
                // property set, which separates it from the method-invoke failures thrown further
                // down.
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("AsynMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The value goes straight to the COM property with no range check here. Because
                // the type is UInt32, no negative value can reach the control through this setter.
                this.ocx.AsynMode = value;
            }
        }

        /// <summary>
        /// FormFileParam follows the same write-only, hidden, run-time-only pattern as AsynMode,
        /// with dispatch identifier 2. The string is forwarded as given, with no trimming or null
        /// check.
        /// </summary>
        [
            Browsable(false),
            DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden),
            DispId(2)
        ]
        public virtual System.String FormFileParam
        {
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FormFileParam", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FormFileParam = value;
            }
        }

        /// <summary>
        /// ServerFileName follows the same write-only pattern with dispatch identifier 3. This
        /// class keeps no copy of the value, so the control is the only holder of it.
        /// </summary>
        [
            Browsable(false),
            DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden),
            DispId(3)
        ]
        public virtual System.String ServerFileName
        {
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ServerFileName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ServerFileName = value;
            }
        }

        /// <summary>
        /// LocalFileName follows the same write-only pattern with dispatch identifier 4. The path
        /// string is not checked for existence or format before it is handed to the control.
        /// </summary>
        [
            Browsable(false),
            DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden),
            DispId(4)
        ]
        public virtual System.String LocalFileName
        {
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("LocalFileName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.LocalFileName = value;
            }
        }

        /// <summary>
        /// ExceptionMode uses dispatch identifier 4's pattern with identifier 5. It is a signed
        /// Int32, so negative values pass through unchanged, unlike AsynMode.
        /// </summary>
        [
            Browsable(false),
            DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden),
            DispId(5)
        ]
        public virtual System.Int32 ExceptionMode
        {
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ExceptionMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ExceptionMode = value;
            }
        }

        /// <summary>
        /// OpenFlags uses dispatch identifier 6 and is forwarded as a raw Int32. This wrapper
        /// neither combines nor validates individual flag bits.
        /// </summary>
        [
            Browsable(false),
            DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden),
            DispId(6)
        ]
        public virtual System.Int32 OpenFlags
        {
            set
            {
                if (ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OpenFlags", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OpenFlags = value;
            }
        }

        #endregion // Properties of ActiveX control

        #region Event support for the ActiveX control

        /// <summary>
        /// Nothing in this class invokes these events except the matching internal Raise methods. A
        /// subscriber is therefore notified only when one of those methods is called, which
        /// requires the sink that CreateSink set up to be connected.
        /// </summary>
        public event _IWebPDFCtrlEvents_OnSaveNetFileErrorEventHandler OnSaveNetFileError;

        /// <summary>
        /// Delivered only through RaiseOnOnNetFileSaved.
        /// </summary>
        public event _IWebPDFCtrlEvents_OnNetFileSavedEventHandler OnNetFileSaved;

        /// <summary>
        /// Delivered only through RaiseOnOnFileOpened.
        /// </summary>
        public event _IWebPDFCtrlEvents_OnFileOpenedEventHandler OnFileOpened;

        /// <summary>
        /// Delivered only through RaiseOnOnInsertResult.
        /// </summary>
        public event _IWebPDFCtrlEvents_OnInsertResultEventHandler OnInsertResult;

        /// <summary>
        /// Delivered only through RaiseOnOnSealDeleted.
        /// </summary>
        public event _IWebPDFCtrlEvents_OnSealDeletedEventHandler OnSealDeleted;

        #endregion // Event support for the ActiveX control

        #region METHODS of ActiveX control
        /// <summary>
        /// Every method in this region has the same shape. It checks that ocx is attached and
        /// throws InvalidActiveXStateException, tagged as a method invocation, if it is not.
        /// Otherwise it forwards the arguments to the COM interface and returns that call's result.
        /// Exceptions raised by the COM call itself are not caught here and reach the caller.
        /// </summary>
        public virtual void Delete()
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Delete", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
                   
            ocx.Delete();
        }
        public virtual void CleanCachePwd()
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CleanCachePwd", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
                   
            ocx.CleanCachePwd();
        }
        /// <summary>
        /// This overload passes SealTSType.SEAL_TS_NONE, so OpenNetFile3(url) behaves exactly like
        /// OpenNetFile3(url, SEAL_TS_NONE). The same default fills the short forms of
        /// OpenLocalFile3, InsertSeal, InsertSeal2, SealKeyWord and BeginBatchSeal.
        /// </summary>
        public virtual void OpenNetFile3(System.String lpszURL)
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OpenNetFile3", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
                   
            ocx.OpenNetFile3(lpszURL, WebPDFLib.SealTSType.SEAL_TS_NONE);
        }
        /// <summary>
        /// Overload resolution picks this form whenever a SealTSType argument is supplied, and that
        /// value is forwarded as given.
        /// </summary>
        public virtual void OpenNetFile3(System.String lpszURL, WebPDFLib.SealTSType eSealTSType)
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OpenNetFile3", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
                   
            ocx.OpenNetFile3(lpszURL, eSealTSType);
        }
        /// <summary>
        /// The two-argument form passes 0 for lPageNO; how page 0 is treated is up to the control.
        /// For example, InsertHandSignByPos(100, 200) becomes ocx.InsertHandSignByPos(100, 200, 0).
        /// </summary>
        public virtual void InsertHandSignByPos(System.Int32 lX, System.Int32 lY)
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("InsertHandSignByPos", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
                   
             ocx.InsertHandSignByPos(lX, lY, 0);
        }
        /// <summary>
        /// Coordinates and page number are forwarded with no bounds check against GetPageCount or
        /// the page size.
        /// </summary>
        public virtual void InsertHandSignByPos(System.Int32 lX, System.Int32 lY, System.Int32 lPageNO)
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("InsertHandSignByPos", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
                   
             ocx.InsertHandSignByPos(lX, lY, lPageNO);
        }
        /// <summary>
        /// An empty or null keyword is not filtered here; it reaches the control as given.
        /// </summary>
        public virtual void HandSignKeyword(System.String lpszKeyWord)
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("HandSignKeyword", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
                   
            ocx.HandSignKeyword(lpszKeyWord);
        }
        /// <summary>
        /// This method has the same six parameters as SignTextByKeyword further down and forwards
        /// them in the same order. It calls a separate COM member, though, so the two are not
        /// interchangeable through this wrapper.
        /// </summary>
        public virtual void SignTextByKeyword2(System.String lpszKeyWord, System.String lpszText, System.Int32 lXOffset, System.Int32 lYOffset, System.Int32 lFontType, System.Int32 lFontSize)
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SignTextByKeyword2", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
                   
            ocx.SignTextByKeyword2(lpszKeyWord, lpszText, lXOffset, lYOffset, lFontType, lFontSize);
        }
        /// <summary>
        /// FindText forwards the search string and case flag. FindPrev and FindNext take no
        /// arguments, so any search they continue is held inside the control, not in this wrapper.
        /// </summary>
        public virtual void FindText(System.String lpszText, System.Boolean bMatchCase)
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FindText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
                   
            ocx.FindText(lpszText, bMatchCase);
        }
        public virtual void FindPrev()
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FindPrev", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
                   
            ocx.FindPrev();
        }
        public virtual void FindNext()
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FindNext", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
                   
            ocx.FindNext();
        }
        /// <summary>
        /// Accepts the BatchSealInfo type that BeginBatchSeal returns. This wrapper keeps no record
        /// of which batches were begun or ended, so pairing the calls is the caller's job.
        /// </summary>
        public virtual void EndBatchSeal(WebPDFLib.BatchSealInfo lpSealInfo)
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("EndBatchSeal", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
                   
            ocx.EndBatchSeal(lpSealInfo);
        }
        /// <summary>
        /// iIndex is passed without a bounds check against GetSealCount.
        /// </summary>
        public virtual System.String GetSealInfo(System.Int32 iIndex)
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetSealInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The default value is overwritten right away by the COM result, so the string
            // returned is exactly what the control produced. The same pattern appears in every
            // method here that returns a value.
            System.String _retVal = default(System.String);
            _retVal = ocx.GetSealInfo(iIndex);
            return _retVal;
        }
        public virtual void ShowToolbar(System.Boolean bShow)
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ShowToolbar", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
                   
            ocx.ShowToolbar(bShow);
        }
        /// <summary>
        /// The returned string comes straight from the control; this wrapper does no decoding of
        /// it.
        /// </summary>
        public virtual System.String GetSealPicB64()
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetSealPicB64", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.String _retVal = default(System.String);
            _retVal = ocx.GetSealPicB64();
            return _retVal;
        }
        /// <summary>
        /// Takes only the seal information string, while InsertSealInfo further down also takes a
        /// file name. Each calls its own COM member.
        /// </summary>
        public virtual void InsertSealInfo2(System.String lpszSealInfo)
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("InsertSealInfo2", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
                   
            ocx.InsertSealInfo2(lpszSealInfo);
        }
        /// <summary>
        /// Like GetSealPicB64, the result is passed back as the control's string without any
        /// processing here.
        /// </summary>
        public virtual System.String GetAllSealPicB64()
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetAllSealPicB64", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.String _retVal = default(System.String);
            _retVal = ocx.GetAllSealPicB64();
            return _retVal;
        }
        public virtual void Print()
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Print", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
                   
            ocx.Print();
        }
        /// <summary>
        /// BatchSeal2 and BatchSeal3 take the same four arguments and return the control's string.
        /// Because lFileSize is an Int32, a size above Int32.MaxValue cannot be expressed through
        /// this signature.
        /// </summary>
        public virtual System.String BatchSeal2(System.String lpszFileName, System.Int32 lFileSize, System.String lpszFileMDB64, WebPDFLib.BatchSealInfo lpSealInfo)
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("BatchSeal2", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.String _retVal = default(System.String);
            _retVal = ocx.BatchSeal2(lpszFileName, lFileSize, lpszFileMDB64, lpSealInfo);
            return _retVal;
        }
        /// <summary>
        /// The short form adds SEAL_TS_NONE, matching the other seal-type defaults in this class.
        /// </summary>
        public virtual void OpenLocalFile3(System.String lpszFile)
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OpenLocalFile3", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
                   
            ocx.OpenLocalFile3(lpszFile, WebPDFLib.SealTSType.SEAL_TS_NONE);
        }
        public virtual void OpenLocalFile3(System.String lpszFile, WebPDFLib.SealTSType eSealTSType)
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OpenLocalFile3", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
                   
            ocx.OpenLocalFile3(lpszFile, eSealTSType);
        }
        /// <summary>
        /// Unlike BeginBatchSeal, this takes no file name. It returns a BatchSealInfo of the kind
        /// BatchSeal3 and EndBatchSeal3 accept. Writing this.ocx reaches the same field as the bare
        /// ocx used elsewhere.
        /// </summary>
        public virtual WebPDFLib.BatchSealInfo BeginBatchSeal3()
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("BeginBatchSeal3", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            WebPDFLib.BatchSealInfo _retVal = default(WebPDFLib.BatchSealInfo);
            _retVal = this.ocx.BeginBatchSeal3();
            return _retVal;
        }
        public virtual System.String BatchSeal3(System.String lpszFileName, System.Int32 lFileSize, System.String lpszFileMDB64, WebPDFLib.BatchSealInfo lpSealInfo)
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("BatchSeal3", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.String _retVal = default(System.String);
            _retVal = ocx.BatchSeal3(lpszFileName, lFileSize, lpszFileMDB64, lpSealInfo);
            return _retVal;
        }
        /// <summary>
        /// Closes the sequence begun by BeginBatchSeal3. No state about that sequence is kept on
        /// the .NET side.
        /// </summary>
        public virtual void EndBatchSeal3(WebPDFLib.BatchSealInfo lpSealInfo)
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("EndBatchSeal3", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
                   
            ocx.EndBatchSeal3(lpSealInfo);
        }
        public virtual void DisableSealFunc(System.Boolean bDisableSealFunc)
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DisableSealFunc", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
                   
            ocx.DisableSealFunc(bDisableSealFunc);
        }
        /// <summary>
        /// The _Pack methods take lpszSource plus a bLocal flag and forward both unchanged. This
        /// wrapper does not check what kind of source the string names; that is left to the
        /// control.
        /// </summary>
        public virtual void MessageBox_Pack(System.String lpszSource, System.Boolean bLocal, System.String lpszText, System.Int32 lType)
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("MessageBox_Pack", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
                   
            ocx.MessageBox_Pack(lpszSource, bLocal, lpszText, lType);
        }
        /// <summary>
        /// A missing ocx throws rather than returning false, so a false result here always comes
        /// from the control itself.
        /// </summary>
        public virtual System.Boolean VerifyAllSeal_Pack(System.String lpszSource, System.Boolean bLocal)
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("VerifyAllSeal_Pack", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Boolean _retVal = default(System.Boolean);
            _retVal = ocx.VerifyAllSeal_Pack(lpszSource, bLocal);
            return _retVal;
        }
        /// <summary>
        /// The count is returned as the control reports it; no caching happens here, so each call
        /// reaches the COM object again.
        /// </summary>
        public virtual System.Int32 GetSealCount_Pack(System.String lpszSource, System.Boolean bLocal)
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetSealCount_Pack", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Int32 _retVal = default(System.Int32);
            _retVal = ocx.GetSealCount_Pack(lpszSource, bLocal);
            return _retVal;
        }
        /// <summary>
        /// The short form passes SEAL_PAGE_UNIT_PIXEL, so lX and lY are in that unit unless the
        /// six-argument overload is used. For example, InsertSeal_Pack(src, true, 1, 50, 80)
        /// becomes ocx.InsertSeal_Pack(src, true, 1, 50, 80, SEAL_PAGE_UNIT_PIXEL).
        /// </summary>
        public virtual void InsertSeal_Pack(System.String lpszSource, System.Boolean bLocal, System.Int32 lPageNO, System.Int32 lX, System.Int32 lY)
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("InsertSeal_Pack", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
                   
            ocx.InsertSeal_Pack(lpszSource, bLocal, lPageNO, lX, lY, WebPDFLib.SealPageUnitType.SEAL_PAGE_UNIT_PIXEL);
        }
        public virtual void InsertSeal_Pack(System.String lpszSource, System.Boolean bLocal, System.Int32 lPageNO, System.Int32 lX, System.Int32 lY, WebPDFLib.SealPageUnitType eUnitType)
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("InsertSeal_Pack", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
                   
            ocx.InsertSeal_Pack(lpszSource, bLocal, lPageNO, lX, lY, eUnitType);
        }
        /// <summary>
        /// Sizes are forwarded without a check for zero or negative values. This call does not
        /// touch the host control's own Size or Bounds.
        /// </summary>
        public virtual void ResizeWin(System.Int32 lWidth, System.Int32 lHeight)
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ResizeWin", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
                   
            ocx.ResizeWin(lWidth, lHeight);
        }
        /// <summary>
        /// The one-argument overload passes false for bVisible, so SetToolbarButtonVisible(type)
        /// hides the button. Showing it requires the two-argument form with true.
        /// </summary>
        public virtual void SetToolbarButtonVisible(WebPDFLib.ToolbarButtonType enumTBtnType)
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetToolbarButtonVisible", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
                   
            ocx.SetToolbarButtonVisible(enumTBtnType, false);
        }
        public virtual void SetToolbarButtonVisible(WebPDFLib.ToolbarButtonType enumTBtnType, System.Boolean bVisible)
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetToolbarButtonVisible", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
                   
            ocx.SetToolbarButtonVisible(enumTBtnType, bVisible);
        }
        public virtual System.String GetTextSignContent(System.Int32 lIndex)
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetTextSignContent", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.String _retVal = default(System.String);
            _retVal = ocx.GetTextSignContent(lIndex);
            return _retVal;
        }
        /// <summary>
        /// lAngle is forwarded as any Int32, with no check here that it falls in a given range or
        /// step.
        /// </summary>
        public virtual void RotatePage(System.Int32 lAngle)
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("RotatePage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
                   
            ocx.RotatePage(lAngle);
        }
        public virtual void SignTextByKeyword(System.String lpszKeyWord, System.String lpszText, System.Int32 lXOffset, System.Int32 lYOffset, System.Int32 lFontType, System.Int32 lFontSize)
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SignTextByKeyword", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
                   
            ocx.SignTextByKeyword(lpszKeyWord, lpszText, lXOffset, lYOffset, lFontType, lFontSize);
        }
        public virtual void LoadFile(System.String lpszSource)
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("LoadFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
                   
            ocx.LoadFile(lpszSource);
        }
        /// <summary>
        /// No check against GetPageCount is made before the page number reaches the control.
        /// </summary>
        public virtual void GotoPage(System.Int32 lPageNO)
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GotoPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
                   
            ocx.GotoPage(lPageNO);
        }
        public virtual void ClickInsertSealButton()
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("ClickInsertSealButton", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
                   
            ocx.ClickInsertSealButton();
        }
        /// <summary>
        /// The page number is returned as the control reports it, with no conversion between
        /// zero-based and one-based numbering here.
        /// </summary>
        public virtual System.Int32 GetCurrentPageNo()
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetCurrentPageNo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Int32 _retVal = default(System.Int32);
            _retVal = ocx.GetCurrentPageNo();
            return _retVal;
        }
        /// <summary>
        /// The short form fills the eight trailing arguments as follows: lColor 0, lRotate 0,
        /// lOpacity 100, lAlign 1, lXOffset 0, lYOffset 0, bBold false and bUnderline false. For
        /// example, InsertWatermark(text, "1", font, 24) forwards 24 followed by 0, 0, 100, 1, 0,
        /// 0, false, false.
        /// </summary>
        public virtual void InsertWatermark(System.String lpszText, System.String lpszPages, System.String lpszFontName, System.Int32 lFontSize)
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("InsertWatermark", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
                   
            ocx.InsertWatermark(lpszText, lpszPages, lpszFontName, lFontSize, 0, 0, 100, 1, 0, 0, false, false);
        }
        /// <summary>
        /// lpszPages is a string handed over as-is; this wrapper does not parse or validate the
        /// page list.
        /// </summary>
        public virtual void InsertWatermark(System.String lpszText, System.String lpszPages, System.String lpszFontName, System.Int32 lFontSize, System.Int32 lColor, System.Int32 lRotate, System.Int32 lOpacity, System.Int32 lAlign, System.Int32 lXOffset, System.Int32 lYOffset, System.Boolean bBold, System.Boolean bUnderline)
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("InsertWatermark", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
                   
            ocx.InsertWatermark(lpszText, lpszPages, lpszFontName, lFontSize, lColor, lRotate, lOpacity, lAlign, lXOffset, lYOffset, bBold, bUnderline);
        }
        /// <summary>
        /// The result is an Int32 rather than a Boolean, and this wrapper passes the number through
        /// without mapping it to true or false.
        /// </summary>
        public virtual System.Int32 IsReaderOpened()
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IsReaderOpened", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Int32 _retVal = default(System.Int32);
            _retVal = ocx.IsReaderOpened();
            return _retVal;
        }
        public virtual void SetPluginMode(System.Boolean lPluginMode)
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetPluginMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
                   
            ocx.SetPluginMode(lPluginMode);
        }
        /// <summary>
        /// The short form passes SEAL_PAGE_UNIT_PIXEL and 0 for both lPageRangeBegin and
        /// lPageRangeEnd.
        /// </summary>
        public virtual void InsertPageSeal_Pack(System.String lpszSource, System.Int32 lX, System.Int32 lY)
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("InsertPageSeal_Pack", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
                   
            ocx.InsertPageSeal_Pack(lpszSource, lX, lY, WebPDFLib.SealPageUnitType.SEAL_PAGE_UNIT_PIXEL, 0, 0);
        }
        /// <summary>
        /// The page range values are forwarded without checking that begin is not greater than end.
        /// </summary>
        public virtual void InsertPageSeal_Pack(System.String lpszSource, System.Int32 lX, System.Int32 lY, WebPDFLib.SealPageUnitType eUnitType, System.Int32 lPageRangeBegin, System.Int32 lPageRangeEnd)
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("InsertPageSeal_Pack", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
                   
            ocx.InsertPageSeal_Pack(lpszSource, lX, lY, eUnitType, lPageRangeBegin, lPageRangeEnd);
        }
        /// <summary>
        /// Both strings are forwarded once; the wrapper keeps neither the serial number nor the
        /// password.
        /// </summary>
        public virtual void LoginDevice(System.String lpszSealSN, System.String lpszPwd)
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("LoginDevice", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
                   
            ocx.LoginDevice(lpszSealSN, lpszPwd);
        }
        /// <summary>
        /// Passes 0 as lHandSignOption.
        /// </summary>
        public virtual void InsertHandSign()
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("InsertHandSign", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
                   
            ocx.InsertHandSign(0);
        }
        public virtual void InsertHandSign(System.Int32 lHandSignOption)
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("InsertHandSign", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
                   
            ocx.InsertHandSign(lHandSignOption);
        }
        /// <summary>
        /// The version is returned as one UInt32; this wrapper does not split it into parts.
        /// </summary>
        public virtual System.UInt32 GetVersion()
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetVersion", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.UInt32 _retVal = default(System.UInt32);
            _retVal = ocx.GetVersion();
            return _retVal;
        }
        public virtual void OpenLocalFile(System.String lpszFile)
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OpenLocalFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
                   
            ocx.OpenLocalFile(lpszFile);
        }
        /// <summary>
        /// The one-argument form passes true for bShowPrg, and SaveNetFile(url) does the same.
        /// </summary>
        public virtual void OpenNetFile(System.String lpszURL)
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OpenNetFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
                   
            ocx.OpenNetFile(lpszURL, true);
        }
        public virtual void OpenNetFile(System.String lpszURL, System.Boolean bShowPrg)
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OpenNetFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
                   
            ocx.OpenNetFile(lpszURL, bShowPrg);
        }
        public virtual void SaveLocalFile(System.String lpszFile)
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SaveLocalFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
                   
            ocx.SaveLocalFile(lpszFile);
        }
        /// <summary>
        /// The string result from the control is returned unchanged, and the short form supplies
        /// true for bShowPrg.
        /// </summary>
        public virtual System.String SaveNetFile(System.String lpszURL)
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SaveNetFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.String _retVal = default(System.String);
            _retVal = ocx.SaveNetFile(lpszURL, true);
            return _retVal;
        }
        public virtual System.String SaveNetFile(System.String lpszURL, System.Boolean bShowPrg)
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SaveNetFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.String _retVal = default(System.String);
            _retVal = ocx.SaveNetFile(lpszURL, bShowPrg);
            return _retVal;
        }
        /// <summary>
        /// GetErrCode and GetErrMsg read the control's own error state. An
        /// InvalidActiveXStateException thrown by this class never sets them, because no COM call
        /// is made in that case.
        /// </summary>
        public virtual System.UInt32 GetErrCode()
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetErrCode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.UInt32 _retVal = default(System.UInt32);
            _retVal = ocx.GetErrCode();
            return _retVal;
        }
        public virtual System.String GetErrMsg()
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetErrMsg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.String _retVal = default(System.String);
            _retVal = ocx.GetErrMsg();
            return _retVal;
        }
        /// <summary>
        /// CloseFile and CloseFile2 call different COM members.
        /// </summary>
        public virtual void CloseFile()
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CloseFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
                   
            ocx.CloseFile();
        }
        /// <summary>
        /// Open and Close take no arguments, so what they act on is decided inside the control.
        /// </summary>
        public virtual void Open()
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Open", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
                   
            ocx.Open();
        }
        public virtual void Close()
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Close", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
                   
            ocx.Close();
        }
        public virtual void OpenLocalFile2(System.String lpszFile)
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("OpenLocalFile2", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
                   
            ocx.OpenLocalFile2(lpszFile);
        }
        public virtual void CloseFile2()
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("CloseFile2", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
                   
            ocx.CloseFile2();
        }
        /// <summary>
        /// lVal is passed as a raw Int32, with no mapping to named zoom values here.
        /// </summary>
        public virtual void SetOpenZoomType(System.Int32 lVal)
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetOpenZoomType", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
                   
            ocx.SetOpenZoomType(lVal);
        }
        public virtual System.Int32 GetSealCount()
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetSealCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Int32 _retVal = default(System.Int32);
            _retVal = ocx.GetSealCount();
            return _retVal;
        }
        /// <summary>
        /// The password string is forwarded along with the coordinates, and the seal-type argument
        /// gets SEAL_TS_NONE.
        /// </summary>
        public virtual void InsertSeal(System.Int32 lPageNO, System.Int32 lX, System.Int32 lY, System.String lpszSealSN, System.String lpszPwd)
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("InsertSeal", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
                   
            ocx.InsertSeal(lPageNO, lX, lY, lpszSealSN, lpszPwd, WebPDFLib.SealTSType.SEAL_TS_NONE);
        }
        public virtual void InsertSeal(System.Int32 lPageNO, System.Int32 lX, System.Int32 lY, System.String lpszSealSN, System.String lpszPwd, WebPDFLib.SealTSType eSealTSType)
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("InsertSeal", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
                   
            ocx.InsertSeal(lPageNO, lX, lY, lpszSealSN, lpszPwd, eSealTSType);
        }
        public virtual System.Boolean VerifyAllSeal()
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("VerifyAllSeal", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Boolean _retVal = default(System.Boolean);
            _retVal = ocx.VerifyAllSeal();
            return _retVal;
        }
        /// <summary>
        /// The same as InsertSeal but without a serial number or password; the short form again
        /// uses SEAL_TS_NONE.
        /// </summary>
        public virtual void InsertSeal2(System.Int32 lPageNO, System.Int32 lX, System.Int32 lY)
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("InsertSeal2", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
                   
            ocx.InsertSeal2(lPageNO, lX, lY, WebPDFLib.SealTSType.SEAL_TS_NONE);
        }
        public virtual void InsertSeal2(System.Int32 lPageNO, System.Int32 lX, System.Int32 lY, WebPDFLib.SealTSType eSealTSType)
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("InsertSeal2", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
                   
            ocx.InsertSeal2(lPageNO, lX, lY, eSealTSType);
        }
        public virtual void SealKeyWord(System.String lpszKeyWord)
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SealKeyWord", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
                   
            ocx.SealKeyWord(lpszKeyWord, WebPDFLib.SealTSType.SEAL_TS_NONE);
        }
        public virtual void SealKeyWord(System.String lpszKeyWord, WebPDFLib.SealTSType eSealTSType)
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SealKeyWord", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
                   
            ocx.SealKeyWord(lpszKeyWord, eSealTSType);
        }
        public virtual void LockSeal(System.Boolean bLock)
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("LockSeal", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
                   
            ocx.LockSeal(bLock);
        }
        public virtual System.Int32 GetPageCount()
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetPageCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            System.Int32 _retVal = default(System.Int32);
            _retVal = ocx.GetPageCount();
            return _retVal;
        }
        public virtual void InsertSealInfo(System.String lpszFile, System.String lpszSealInfo)
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("InsertSealInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
                   
            ocx.InsertSealInfo(lpszFile, lpszSealInfo);
        }
        /// <summary>
        /// Returns the PDFBookmarks type that EndBookmark accepts. The object is handed to the
        /// caller, and this class keeps no reference to it.
        /// </summary>
        public virtual WebPDFLib.PDFBookmarks BeginBookmark()
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("BeginBookmark", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            WebPDFLib.PDFBookmarks _retVal = default(WebPDFLib.PDFBookmarks);
            _retVal = ocx.BeginBookmark();
            return _retVal;
        }
        public virtual void EndBookmark(WebPDFLib.PDFBookmarks lpBookmarks)
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("EndBookmark", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
                   
            ocx.EndBookmark(lpBookmarks);
        }
        /// <summary>
        /// Passes false for bExactMatch.
        /// </summary>
        public virtual void GotoBookmark(System.String lpszTitle)
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GotoBookmark", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
                   
            ocx.GotoBookmark(lpszTitle, false);
        }
        public virtual void GotoBookmark(System.String lpszTitle, System.Boolean bExactMatch)
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GotoBookmark", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
                   
            ocx.GotoBookmark(lpszTitle, bExactMatch);
        }
        /// <summary>
        /// Returns the BatchSealInfo that BatchSeal and EndBatchSeal accept.
        /// </summary>
        public virtual WebPDFLib.BatchSealInfo BeginBatchSeal(System.String lpszFile)
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("BeginBatchSeal", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            WebPDFLib.BatchSealInfo _retVal = default(WebPDFLib.BatchSealInfo);
            _retVal = ocx.BeginBatchSeal(lpszFile, WebPDFLib.SealTSType.SEAL_TS_NONE);
            return _retVal;
        }
        public virtual WebPDFLib.BatchSealInfo BeginBatchSeal(System.String lpszFile, WebPDFLib.SealTSType eSealTSType)
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("BeginBatchSeal", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            WebPDFLib.BatchSealInfo _retVal = default(WebPDFLib.BatchSealInfo);
            _retVal = ocx.BeginBatchSeal(lpszFile, eSealTSType);
            return _retVal;
        }
        /// <summary>
        /// Unlike BatchSeal2 and BatchSeal3, this returns nothing, so any per-file result must come
        /// from the control by other means.
        /// </summary>
        public virtual void BatchSeal(System.String lpszFile, WebPDFLib.BatchSealInfo lpSealInfo)
        {            
            if (ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("BatchSeal", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
                   
            ocx.BatchSeal(lpszFile, lpSealInfo);
        }
        #endregion // METHODS of ActiveX control

        #region Event sink and interface attachment
        /// <summary>
        /// AxHost calls this override so the ActiveX control's events can reach managed code. Any
        /// exception is swallowed. If connecting fails, no COM events arrive, none of the five
        /// public events fire, and the caller sees no error.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The multicaster receives this control instance, which gives it access to the
                // internal Raise methods.
                eventMulticaster = new AxWebPDFCtrlEventMulticaster(this);
                // Connects the multicaster to the control's _IWebPDFCtrlEvents connection point,
                // using the ocx field as the source. The cookie is kept so DetachSink can
                // disconnect this same connection.
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(WebPDFLib._IWebPDFCtrlEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Called by AxHost when the event sink is to be released. If CreateSink never assigned the
        /// cookie, calling Disconnect on null throws, and the catch absorbs it, so detaching never
        /// passes an exception back to AxHost.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Called by AxHost to obtain the typed interface of the hosted object. If GetOcx returns
        /// an object that is not an IWebPDFCtrl, the cast throws and the catch leaves ocx
        /// unchanged. Every member then throws InvalidActiveXStateException instead of reaching the
        /// control.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = (WebPDFLib.IWebPDFCtrl)this.GetOcx();
            }
            catch (Exception)
            {
            }
        }
        #endregion // Event sink and interface attachment

        #region Private fields

        /// <summary>
        /// The only path to the COM object. It is null until AttachInterfaces succeeds, and every
        /// property and method tests it before use.
        /// </summary>
        private WebPDFLib.IWebPDFCtrl ocx = null;
        /// <summary>
        /// Created in CreateSink with a reference back to this control. Holding it in a field keeps
        /// it reachable from managed code while the connection exists.
        /// </summary>
        private AxWebPDFCtrlEventMulticaster eventMulticaster = null;
        /// <summary>
        /// Set only in CreateSink and used only in DetachSink. It stays null if the connection
        /// could not be made.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        #endregion // Private fields

        #region Raising @event dispatchers

        /// <summary>
        /// The Raise methods are internal, so only code in this assembly can call them. Each one
        /// invokes its event only when a handler is subscribed, so a notification with no
        /// subscribers is dropped without error. The sender passed in reaches handlers unchanged
        /// and is not replaced with this control.
        /// </summary>
        internal void RaiseOnOnSaveNetFileError(object sender, _IWebPDFCtrlEvents_OnSaveNetFileErrorEvent e)
        {
            if (OnSaveNetFileError != null)
            {
                OnSaveNetFileError(sender, e);
            }
        }

        /// <summary>
        /// Same pattern for OnNetFileSaved: no subscribers means the call does nothing.
        /// </summary>
        internal void RaiseOnOnNetFileSaved(object sender, _IWebPDFCtrlEvents_OnNetFileSavedEvent e)
        {
            if (OnNetFileSaved != null)
            {
                OnNetFileSaved(sender, e);
            }
        }

        /// <summary>
        /// Same pattern for OnFileOpened, passing the caller's sender and event object through.
        /// </summary>
        internal void RaiseOnOnFileOpened(object sender, _IWebPDFCtrlEvents_OnFileOpenedEvent e)
        {
            if (OnFileOpened != null)
            {
                OnFileOpened(sender, e);
            }
        }

        /// <summary>
        /// Same pattern for OnInsertResult; the event object is not inspected here.
        /// </summary>
        internal void RaiseOnOnInsertResult(object sender, _IWebPDFCtrlEvents_OnInsertResultEvent e)
        {
            if (OnInsertResult != null)
            {
                OnInsertResult(sender, e);
            }
        }

        /// <summary>
        /// Same pattern for OnSealDeleted, the last of the five dispatchers.
        /// </summary>
        internal void RaiseOnOnSealDeleted(object sender, _IWebPDFCtrlEvents_OnSealDeletedEvent e)
        {
            if (OnSealDeleted != null)
            {
                OnSealDeleted(sender, e);
            }
        }

        #endregion // Raising @event dispatchers
    }
}
