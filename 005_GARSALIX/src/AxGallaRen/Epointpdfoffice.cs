/*
 * Wraps a COM ActiveX control, identified by its class ID, as a Windows Forms control so a form
 * can host it and call it like a .NET component. AttachInterfaces casts the hosted object to the
 * GallaRen._DKTSEDocAxEx interface and stores it in ocx. Every public method then forwards its
 * arguments to that interface and returns the result unchanged, throwing
 * InvalidActiveXStateException while ocx is still null. Events travel the other way: CreateSink
 * connects an AxKTSEDocAxExEventMulticaster, built with this instance, to the control's event
 * interface, and the internal Raise methods invoke the handlers added through the four public
 * events. DetachSink breaks that connection again, and a small class at the end carries the page
 * and coordinates for PdfClick.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;


namespace AxGallaRen
{
    /// <summary>
    /// The class ID in this attribute and the string given to the base constructor name the same
    /// COM class, so change both together or not at all. DesignTimeVisible lets the control appear
    /// in a designer, and DefaultEvent makes FileExport the event a designer wires up when no other
    /// is chosen.
    /// </summary>
    [ClsidAttribute("{5cac43bd-de74-49f9-9fd6-dda6b5a15a9c}")]
    [DesignTimeVisibleAttribute(true)]
    [DefaultEventAttribute("FileExport")]
    public class AxKTSEDocAxEx : AxHost
    {
        /// <summary>
        /// Typed handle to the hosted COM object. It is null until AttachInterfaces succeeds and
        /// stays null if that cast fails, which is the condition every wrapper method checks before
        /// calling through.
        /// </summary>
        private GallaRen._DKTSEDocAxEx ocx;
        /// <summary>
        /// Sink object created in CreateSink and handed to the connection as the receiver of the
        /// control's events; it is constructed with a reference to this wrapper.
        /// </summary>
        private AxKTSEDocAxExEventMulticaster eventMulticaster;
        /// <summary>
        /// Record of the event connection made in CreateSink, used by DetachSink to disconnect. It
        /// stays null if CreateSink failed, in which case DetachSink's call throws and the
        /// exception is swallowed.
        /// </summary>
        private ConnectionPointCookie cookie;
        /// <summary>
        /// Backing fields for the custom events: each holds the combined delegate list, or null
        /// when nothing is subscribed, which is the case the Raise methods test for.
        /// </summary>
        private System.EventHandler fileExportHandler;
        private System.EventHandler dealStampEndHandler;
        private System.EventHandler dealStampEventHandler;
        /// <summary>
        /// Uses a dedicated delegate type so PdfClick handlers receive the
        /// _DKTSEDocAxExEvents_PdfClickEvent with page and coordinates instead of plain EventArgs.
        /// </summary>
        private _DKTSEDocAxExEvents_PdfClickEventHandler pdfClickHandler;

        /// <summary>
        /// Passes the class ID without braces to AxHost, which uses it to create the COM object.
        /// The constructor does not set ocx; that only happens later, in AttachInterfaces.
        /// </summary>
        public AxKTSEDocAxEx() :
                base("5cac43bd-de74-49f9-9fd6-dda6b5a15a9c")
        {
            // Registers AboutBox as the method AxHost calls when an About box is requested; like
            // every wrapper, it throws if the control has not been attached.
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
        }

        /// <summary>
        /// Custom accessors store subscribers in fileExportHandler instead of a compiler-generated
        /// field. Synchronized makes add and remove lock on this instance, so two threads
        /// subscribing at once cannot lose a delegate in the read, combine and write sequence.
        /// </summary>
        public event System.EventHandler FileExport
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add 
            {
                // Combine with a null field just returns value, so the first subscriber needs no
                // special case. Adding the same handler twice puts it in the list twice, and it
                // then runs twice per event.
                fileExportHandler = (System.EventHandler) System.Delegate.Combine(fileExportHandler, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove 
            {
                // Remove takes out the last matching occurrence and yields null once the list is
                // empty. Removing a handler that was never added leaves the field unchanged.
                fileExportHandler = (System.EventHandler) System.Delegate.Remove(fileExportHandler, value);
            }
        }
        /// <summary>
        /// Same locking and storage pattern as FileExport, backed by dealStampEndHandler.
        /// </summary>
        public event System.EventHandler DealStampEnd
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add 
            {
                dealStampEndHandler = (System.EventHandler) System.Delegate.Combine(dealStampEndHandler, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove 
            {
                dealStampEndHandler = (System.EventHandler) System.Delegate.Remove(dealStampEndHandler, value);
            }
        }

        /// <summary>
        /// Same pattern again, backed by dealStampEventHandler and raised through
        /// RaiseOnDealStampEvent.
        /// </summary>
        public event System.EventHandler DealStampEvent
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add 
            {
                dealStampEventHandler = (System.EventHandler) System.Delegate.Combine(dealStampEventHandler, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove 
            {
                dealStampEventHandler = (System.EventHandler) System.Delegate.Remove(dealStampEventHandler, value);
            }
        }

        /// <summary>
        /// The cast after Combine and Remove is required because both return plain Delegate, while
        /// the field has the PdfClick delegate type.
        /// </summary>
        public event _DKTSEDocAxExEvents_PdfClickEventHandler PdfClick
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add 
            {
                pdfClickHandler = (_DKTSEDocAxExEvents_PdfClickEventHandler) System.Delegate.Combine(pdfClickHandler, value);
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove 
            {
                pdfClickHandler = (_DKTSEDocAxExEvents_PdfClickEventHandler) System.Delegate.Remove(pdfClickHandler, value);
            }
        }

        /// <summary>
        /// Every wrapper from here on has the same shape: guard on ocx, then a single direct call
        /// with the arguments passed through as given. The exception names the method and reports a
        /// method invoke, so a call made before attachment, or after a failed attach, fails clearly
        /// instead of with a NullReferenceException. Being virtual, each member can be overridden
        /// by a subclass.
        /// </summary>
        public virtual int LoadDocStream(object vParam)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("LoadDocStream", AxHost.ActiveXInvokeKind.MethodInvoke);
            // The return value comes straight from the COM method; this class neither checks nor
            // interprets it.
            return this.ocx.LoadDocStream(vParam);
        }

        public virtual int GetSourceFile(object bstrFile)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetSourceFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.GetSourceFile(bstrFile);
        }

        public virtual int DealStampAA(object vParams)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("DealStampAA", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.DealStampAA(vParams);
        }

        /// <summary>
        /// The short argument and sbyte result match the interface's types exactly; no range check
        /// happens here, so any short value reaches the control.
        /// </summary>
        public virtual sbyte SealColorControl(short sCrl)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SealColorControl", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.SealColorControl(sCrl);
        }

        /// <summary>
        /// A void member gives the caller no result to inspect; a failure can only surface as an
        /// exception thrown by the interop call.
        /// </summary>
        public virtual void DealStampPic(object vParams)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("DealStampPic", AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.DealStampPic(vParams);
        }

        public virtual int DealSavePdf(object sPath)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("DealSavePdf", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.DealSavePdf(sPath);
        }

        public virtual sbyte IsDealSavePdf()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("IsDealSavePdf", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.IsDealSavePdf();
        }

        /// <summary>
        /// The two flags are sbyte rather than bool because that is the interface's type, so
        /// callers pass numeric values and this class does not convert them.
        /// </summary>
        public virtual string GetKeyInfos(object bstrKey, sbyte bMatchCase, sbyte bMatchWholeWord)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetKeyInfos", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.GetKeyInfos(bstrKey, bMatchCase, bMatchWholeWord);
        }

        public virtual int DealStampB(object vParams)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("DealStampB", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.DealStampB(vParams);
        }

        public virtual sbyte GotoOutline(object sName)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GotoOutline", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.GotoOutline(sName);
        }

        /// <summary>
        /// Takes a plain int and returns nothing; there is no getter among these members, so the
        /// value set here cannot be read back through this class.
        /// </summary>
        public virtual void SetBdcSignType(int nSignType)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetBdcSignType", AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.SetBdcSignType(nSignType);
        }

        public virtual void SetSealPosOnBaseMap(int bOverMap)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetSealPosOnBaseMap", AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.SetSealPosOnBaseMap(bOverMap);
        }

        public virtual int DealHandSignA(object vParams)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("DealHandSignA", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.DealHandSignA(vParams);
        }

        public virtual void SetPrintable(sbyte printAble)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetPrintable", AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.SetPrintable(printAble);
        }

        /// <summary>
        /// Also reached through the delegate registered in the constructor, so the same null guard
        /// protects that path.
        /// </summary>
        public virtual void AboutBox()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.AboutBox();
        }

        public virtual sbyte IsAddGenerateCode()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("IsAddGenerateCode", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.IsAddGenerateCode();
        }

        /// <summary>
        /// Nothing about pages is cached in this class: each call asks the control again, so a read
        /// after SetPageIndex reflects whatever the control did with that request.
        /// </summary>
        public virtual int GetPageIndex()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetPageIndex", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.GetPageIndex();
        }

        public virtual void SetPageIndex(int lPage)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetPageIndex", AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.SetPageIndex(lPage);
        }

        public virtual int GetMaxPage()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetMaxPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.GetMaxPage();
        }

        public virtual int DealStampA(object vParams)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("DealStampA", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.DealStampA(vParams);
        }

        /// <summary>
        /// All five arguments reach the control in this order. The page range is not checked here
        /// against GetMaxPage or for lFromPage coming after lToPage, so any such rule belongs to
        /// the control.
        /// </summary>
        public virtual int PrintOut(object sPrinter, int lCount, int lFromPage, int lToPage, object vParams)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("PrintOut", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.PrintOut(sPrinter, lCount, lFromPage, lToPage, vParams);
        }

        /// <summary>
        /// The XML goes in as an object and comes back from GetExtDataXml as a string; no parsing
        /// or validation happens in this class.
        /// </summary>
        public virtual int SetExtDataXml(object vXml)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetExtDataXml", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.SetExtDataXml(vXml);
        }

        public virtual string GetExtDataXml()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetExtDataXml", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.GetExtDataXml();
        }

        public virtual int SetCodeAndCrl(object sCode, object sCrl)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetCodeAndCrl", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.SetCodeAndCrl(sCode, sCrl);
        }

        public virtual string GetDataXml()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetDataXml", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.GetDataXml();
        }

        /// <summary>
        /// Unlike the three Put members that follow, this one returns nothing, so the caller gets
        /// no result back from it.
        /// </summary>
        public virtual void PutIsOpenVerifyCrl(sbyte bVerifyCrl)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("PutIsOpenVerifyCrl", AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.PutIsOpenVerifyCrl(bVerifyCrl);
        }

        public virtual sbyte PutIsPrint(sbyte bPrint)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("PutIsPrint", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.PutIsPrint(bPrint);
        }

        public virtual sbyte PutIsExportBlack(sbyte bExport)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("PutIsExportBlack", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.PutIsExportBlack(bExport);
        }

        public virtual sbyte PutIsCento(sbyte bCento)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("PutIsCento", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.PutIsCento(bCento);
        }

        /// <summary>
        /// Getter and setter below both use int and go straight to the control, so a value set and
        /// then read makes a full round trip through the COM object.
        /// </summary>
        public virtual int GetToolButtonVis()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetToolButtonVis", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.GetToolButtonVis();
        }

        public virtual void SetToolButtonVis(int nNewValue)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetToolButtonVis", AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.SetToolButtonVis(nNewValue);
        }

        /// <summary>
        /// The load members each forward to their own interface method with the location untouched;
        /// this class does not check that the path exists or pick between them.
        /// </summary>
        public virtual sbyte LoadDocument(object sLocation)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("LoadDocument", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.LoadDocument(sLocation);
        }

        public virtual sbyte SetSealToolVis(sbyte bVis)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetSealToolVis", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.SetSealToolVis(bVis);
        }

        public virtual sbyte SetSealToolButtonVis(int nVis)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetSealToolButtonVis", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.SetSealToolButtonVis(nVis);
        }

        public virtual void SetDocRepeatSeal(int nRepeat)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetDocRepeatSeal", AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.SetDocRepeatSeal(nRepeat);
        }

        /// <summary>
        /// Takes no argument, so which file is affected is decided entirely by the control's own
        /// state.
        /// </summary>
        public virtual void DeletePdfFile()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("DeletePdfFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.DeletePdfFile();
        }

        /// <summary>
        /// The conversion members pass file, password and type number through positionally; the
        /// wrapper neither checks the file nor handles the password itself.
        /// </summary>
        public virtual int WordToPDFAndLoad(object bstrFile, object bstrPW, int nFType)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("WordToPDFAndLoad", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.WordToPDFAndLoad(bstrFile, bstrPW, nFType);
        }

        /// <summary>
        /// This variant has an extra bstrParam placed before nFType, so argument order differs from
        /// the Word and WPS members and must match the interface.
        /// </summary>
        public virtual int ExcelToPDFAndLoad(object bstrFile, object bstrPW, object bstrParam, int nFType)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("ExcelToPDFAndLoad", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.ExcelToPDFAndLoad(bstrFile, bstrPW, bstrParam, nFType);
        }

        public virtual int WpsToPDFAndLoad(object bstrFile, object bstrPW, int nFType)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("WpsToPDFAndLoad", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.WpsToPDFAndLoad(bstrFile, bstrPW, nFType);
        }

        public virtual int ImageToPDFAndLoad(object bstrFile, object bstrParam, int nFType)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("ImageToPDFAndLoad", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.ImageToPDFAndLoad(bstrFile, bstrParam, nFType);
        }

        /// <summary>
        /// Returns whatever string the control produces for the given name; an empty or null result
        /// is passed on unchanged.
        /// </summary>
        public virtual string GetTempFile(object bstrFileName)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetTempFile", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.GetTempFile(bstrFileName);
        }

        public virtual int SetCrlVerifyInfo(object sInfo)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetCrlVerifyInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.SetCrlVerifyInfo(sInfo);
        }

        /// <summary>
        /// The export members each call a separate interface method and share no code here, so
        /// changing one wrapper leaves the others untouched.
        /// </summary>
        public virtual sbyte DealFileExportT(object sExPath, object sParams)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("DealFileExportT", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.DealFileExportT(sExPath, sParams);
        }

        public virtual int SetHintInfo(int nHintTime, object bstrHintInfo)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetHintInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.SetHintInfo(nHintTime, bstrHintInfo);
        }

        /// <summary>
        /// The three count queries take the same short argument and return the control's int as is.
        /// </summary>
        public virtual int GetAllCount(short dwSt)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetAllCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.GetAllCount(dwSt);
        }

        public virtual int GetSealCount(short dwSt)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetSealCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.GetSealCount(dwSt);
        }

        public virtual int GetHandSignCount(short dwSt)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetHandSignCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.GetHandSignCount(dwSt);
        }

        public virtual void DealStamp(object vParams)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("DealStamp", AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.DealStamp(vParams);
        }

        public virtual void DealLotStamp(object vParams)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("DealLotStamp", AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.DealLotStamp(vParams);
        }

        public virtual void DealHandSign(object vParams)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("DealHandSign", AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.DealHandSign(vParams);
        }

        public virtual void DealUnStamp(object vParams)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("DealUnStamp", AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.DealUnStamp(vParams);
        }

        public virtual sbyte DealFileExport(object sExPath)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("DealFileExport", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.DealFileExport(sExPath);
        }

        public virtual sbyte DealFileExportBlack(object sExPath)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("DealFileExportBlack", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.DealFileExportBlack(sExPath);
        }

        public virtual void DealFilePrint(object vParams)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("DealFilePrint", AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.DealFilePrint(vParams);
        }

        /// <summary>
        /// The Is queries take no arguments, keep no state in this class and return the control's
        /// sbyte exactly as received.
        /// </summary>
        public virtual sbyte IsDealStamp()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("IsDealStamp", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.IsDealStamp();
        }

        public virtual sbyte IsDealLotStamp()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("IsDealLotStamp", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.IsDealLotStamp();
        }

        public virtual sbyte IsDealHandSign()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("IsDealHandSign", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.IsDealHandSign();
        }

        public virtual sbyte IsDealUnStamp()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("IsDealUnStamp", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.IsDealUnStamp();
        }

        public virtual sbyte IsDealFileExport()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("IsDealFileExport", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.IsDealFileExport();
        }

        public virtual sbyte IsDealFileExportBlack()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("IsDealFileExportBlack", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.IsDealFileExportBlack();
        }

        public virtual sbyte IsDealFilePrint()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("IsDealFilePrint", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.IsDealFilePrint();
        }

        public virtual void DealAdminOption()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("DealAdminOption", AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.DealAdminOption();
        }

        public virtual void DealAdminStamp()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("DealAdminStamp", AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.DealAdminStamp();
        }

        public virtual void DealVerifyStamp()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("DealVerifyStamp", AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.DealVerifyStamp();
        }

        public virtual sbyte IsDealVerifyStamp()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("IsDealVerifyStamp", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.IsDealVerifyStamp();
        }

        public virtual sbyte LoadPDFDocument(object sLocation)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("LoadPDFDocument", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.LoadPDFDocument(sLocation);
        }

        public virtual sbyte LoadEDCDocument(object sLocation)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("LoadEDCDocument", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.LoadEDCDocument(sLocation);
        }

        public virtual sbyte OpenFileDlg(object vParams)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("OpenFileDlg", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.OpenFileDlg(vParams);
        }

        public virtual void DealCento()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("DealCento", AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.DealCento();
        }

        /// <summary>
        /// Closing does not touch ocx, so the wrapper stays attached and later calls still reach
        /// the control.
        /// </summary>
        public virtual void CloseDocument()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("CloseDocument", AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.CloseDocument();
        }

        /// <summary>
        /// A general entry point: nID and vParams are forwarded as given, and this class attaches
        /// no meaning to either value.
        /// </summary>
        public virtual void PDFCommand(int nID, object vParams)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("PDFCommand", AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.PDFCommand(nID, vParams);
        }

        public virtual string GetEDCB64()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("GetEDCB64", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.GetEDCB64();
        }

        public virtual sbyte IsDealCento()
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("IsDealCento", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.IsDealCento();
        }

        public virtual void SetDealMode(int lMode)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetDealMode", AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.SetDealMode(lMode);
        }

        /// <summary>
        /// The argument is forwarded without decoding or checking; any handling of its contents
        /// happens inside the control.
        /// </summary>
        public virtual sbyte SetDocEncryptCerts(object sB64)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetDocEncryptCerts", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.SetDocEncryptCerts(sB64);
        }

        public virtual void SetDocSignType(int nSignType)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetDocSignType", AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.SetDocSignType(nSignType);
        }

        public virtual void SetFileToB64(sbyte bMak)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("SetFileToB64", AxHost.ActiveXInvokeKind.MethodInvoke);
            this.ocx.SetFileToB64(bMak);
        }

        public virtual sbyte DealFileExportA(object sExPath)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("DealFileExportA", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.DealFileExportA(sExPath);
        }

        /// <summary>
        /// Seven arguments are forwarded by position, and the four floats go in the order x, y,
        /// width, height; swapping two of them here would compile and misplace the result without
        /// any error.
        /// </summary>
        public virtual sbyte AddGenerateCode(object numStr, int nPageIndex, float x, float y, float picWidth, float picHeight, sbyte bOverText)
        {
            if (ocx == null)
                throw new AxHost.InvalidActiveXStateException("AddGenerateCode", AxHost.ActiveXInvokeKind.MethodInvoke);
            return this.ocx.AddGenerateCode(numStr, nPageIndex, x, y, picWidth, picHeight, bOverText);
        }

        /// <summary>
        /// AxHost calls this to connect events. The ConnectionPointCookie looks up the control's
        /// connection point for _DKTSEDocAxExEvents and registers the multicaster as its sink,
        /// which needs ocx already set. Any exception, whether from a null ocx or a control without
        /// that connection point, is swallowed: the control still works, but none of the four
        /// events fires.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The sink is built before the cookie so it exists when the connection is made; if
                // this line throws, cookie stays unset.
                eventMulticaster = new AxKTSEDocAxExEventMulticaster(this);
                cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(GallaRen._DKTSEDocAxExEvents));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Disconnecting stops further event callbacks from the control. Failures are swallowed so
        /// teardown carries on, including when cookie was never set and the call throws on a null
        /// reference.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this once the COM object exists. GetOcx returns the underlying object and
        /// the cast asks it for the _DKTSEDocAxEx interface; if that fails, the exception is
        /// swallowed and ocx stays null, so every later wrapper call throws
        /// InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                ocx = ((GallaRen._DKTSEDocAxEx)(GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Invokes each FileExport subscriber in the order added, passing sender and e through
        /// unchanged; with no subscribers the field is null and nothing happens. If one handler
        /// throws, the handlers after it do not run and the exception returns to the caller.
        /// </summary>
        internal void RaiseOnFileExport(object sender, EventArgs e)
        {
            if (fileExportHandler != null)
                fileExportHandler(sender, e);
        }
        /// <summary>
        /// Same as RaiseOnFileExport, but for the DealStampEnd subscribers.
        /// </summary>
        internal void RaiseOnDealStampEnd(object sender, EventArgs e)
        {
            if (dealStampEndHandler != null)
                dealStampEndHandler(sender, e);
        }
        
        /// <summary>
        /// Same as RaiseOnFileExport, but for the DealStampEvent subscribers.
        /// </summary>
        internal void RaiseOnDealStampEvent(object sender, EventArgs e)
        {
            if (dealStampEventHandler != null)
                dealStampEventHandler(sender, e);
        }

        /// <summary>
        /// Passes the click details object to every PdfClick handler; each handler receives the
        /// same instance, so a change one makes to its fields is visible to the handlers after it.
        /// </summary>
        internal void RaiseOnPdfClick(object sender, _DKTSEDocAxExEvents_PdfClickEvent e)
        {
            if (pdfClickHandler != null)
                pdfClickHandler(sender, e);
        }
    }
}

namespace AxGallaRen 
{
    using System;
    using System.Windows.Forms;
    
    /// <summary>
    /// Carries one click's page and position as public fields, which handlers can read and also
    /// overwrite. It does not derive from EventArgs.
    /// </summary>
    public class _DKTSEDocAxExEvents_PdfClickEvent
    {
        
        public int nPage;
        public int nX;
        public int nY;

        /// <summary>
        /// Copies the three values unchanged, with no range check, so a negative page or coordinate
        /// is stored as given.
        /// </summary>
        public _DKTSEDocAxExEvents_PdfClickEvent(int nPage, int nX, int nY)
        {
            this.nPage = nPage;
            this.nX = nX;
            this.nY = nY;
        }
    }
}
