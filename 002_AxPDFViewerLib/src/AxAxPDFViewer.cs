/*
 * Hosts a COM PDF viewer control in Windows Forms by deriving from AxHost, which creates the COM
 * object from the class id given to the base constructor. AttachInterfaces casts that object to
 * the typed interface and stores it in ocx, and CreateSink connects an event sink to the control's
 * outgoing event interface. Every wrapper method checks ocx first and throws
 * InvalidActiveXStateException while it is null, then forwards to the interface. Overloads that
 * leave out trailing optional arguments build an argument array with Missing.Value in those slots
 * and call the interface method through reflection. Each event keeps its subscribers in its own
 * private delegate field, which synchronized add and remove accessors change and the internal
 * RaiseOn methods read.
 */
#pragma warning disable 1591

namespace AxPDFViewerLib
{

    /// <summary>
    /// Tells the Windows Forms designer which event to wire up when the control is double-clicked
    /// on a form. The string has to match the NotifyCtrlReady event declared in this class, or the
    /// designer finds no default event.
    /// </summary>
    [System.ComponentModel.DefaultEvent("NotifyCtrlReady")]
    [System.ComponentModel.DesignTimeVisible(true)]
    [System.Windows.Forms.AxHost.ClsidAttribute("{6f60fe31-f827-4295-8ac4-775ef7478a6a}")]
    public class AxAxPDFViewer : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Typed view of the hosted COM object. It stays null until AttachInterfaces succeeds, and
        /// every wrapper method tests it before use. A call made before the control is created, or
        /// after a failed cast, therefore raises InvalidActiveXStateException and not a
        /// NullReferenceException.
        /// </summary>
        private PDFViewerLib.IAxPDFViewer ocx;

        /// <summary>
        /// Sink object built with a reference to this control and handed to the connection point in
        /// CreateSink. It stays null if CreateSink never ran or failed before assigning it.
        /// </summary>
        private AxAxPDFViewerEventMulticaster eventMulticaster;

        /// <summary>
        /// Handle to the advise connection made in CreateSink, and the object DetachSink calls
        /// Disconnect on. It is null when CreateSink never ran or the cookie constructor threw.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Invocation list for NotifyCtrlReady. Null means there are no subscribers. The add and
        /// remove accessors change it, and RaiseOnNotifyCtrlReady reads it.
        /// </summary>
        private System.EventHandler notifyCtrlReadyHandler;

        /// <summary>
        /// Subscribers of NotifyDragRect, kept as one combined delegate. It is null when the list
        /// is empty.
        /// </summary>
        private _IAxPDFViewerEvents_NotifyDragRectEventHandler notifyDragRectHandler;

        /// <summary>
        /// Subscribers of NotifyClickPoint. It is changed only through the synchronized event
        /// accessors and read by RaiseOnNotifyClickPoint.
        /// </summary>
        private _IAxPDFViewerEvents_NotifyClickPointEventHandler notifyClickPointHandler;

        /// <summary>
        /// Subscribers of NotifyClickField. It goes back to null once the last handler is removed.
        /// </summary>
        private _IAxPDFViewerEvents_NotifyClickFieldEventHandler notifyClickFieldHandler;

        /// <summary>
        /// Subscribers of NotifySignHash, called by RaiseOnNotifySignHash with the event arguments
        /// it receives.
        /// </summary>
        private _IAxPDFViewerEvents_NotifySignHashEventHandler notifySignHashHandler;

        /// <summary>
        /// Subscribers of NotifyPreRemoveSignature, stored and fired in the same way as the other
        /// handler fields.
        /// </summary>
        private _IAxPDFViewerEvents_NotifyPreRemoveSignatureEventHandler notifyPreRemoveSignatureHandler;

        /// <summary>
        /// Subscribers of NotifySignatureRemoved. It is null until the first handler is added.
        /// </summary>
        private _IAxPDFViewerEvents_NotifySignatureRemovedEventHandler notifySignatureRemovedHandler;

        /// <summary>
        /// Subscribers of NotifyConfirmSigning, read by RaiseOnNotifyConfirmSigning.
        /// </summary>
        private _IAxPDFViewerEvents_NotifyConfirmSigningEventHandler notifyConfirmSigningHandler;

        /// <summary>
        /// Subscribers of NotifyUserSigned, the last of the eight event delegate fields.
        /// </summary>
        private _IAxPDFViewerEvents_NotifyUserSignedEventHandler notifyUserSignedHandler;

        /// <summary>
        /// Passes the class id to AxHost, which uses it to create the COM object. Nothing is
        /// created in this constructor, and ocx stays null until AttachInterfaces runs and its cast
        /// succeeds.
        /// </summary>
        public AxAxPDFViewer() : 
                base("6f60fe31-f827-4295-8ac4-775ef7478a6a")
        {
        }

        /// <summary>
        /// The custom accessors store subscribers in notifyCtrlReadyHandler instead of a field the
        /// compiler would make, so the matching RaiseOn method tests and calls that same delegate.
        /// </summary>
        public event System.EventHandler NotifyCtrlReady
        {
            // Synchronized on an instance accessor locks this object for the whole call. Two
            // threads adding or removing handlers at once therefore cannot lose one another's
            // change in the read, combine and write of the delegate field.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                // Combining keeps duplicates: adding the same handler twice puts it in the list
                // twice, and it then runs twice for each event.
                this.notifyCtrlReadyHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                // Removal takes out the last matching occurrence. Removing a handler that was
                // never added leaves the list as it was, and removing the only one sets the field
                // back to null.
                this.notifyCtrlReadyHandler -= value;
            }
        }

        /// <summary>
        /// Same accessor pattern as NotifyCtrlReady, but with its own delegate type, so the
        /// handlers receive an event-specific argument object.
        /// </summary>
        public event _IAxPDFViewerEvents_NotifyDragRectEventHandler NotifyDragRect
        {
            // Locks this control instance, the same as every other accessor here, so all eight
            // events share one lock.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.notifyDragRectHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                // Removing a handler that is not in the list changes nothing and throws nothing.
                this.notifyDragRectHandler -= value;
            }
        }

        /// <summary>
        /// Subscribers are kept in notifyClickPointHandler. Adding and removing them changes only
        /// that field.
        /// </summary>
        public event _IAxPDFViewerEvents_NotifyClickPointEventHandler NotifyClickPoint
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.notifyClickPointHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.notifyClickPointHandler -= value;
            }
        }

        /// <summary>
        /// Backed by notifyClickFieldHandler. The accessors do not check value for null, and
        /// combining a null delegate leaves the list unchanged.
        /// </summary>
        public event _IAxPDFViewerEvents_NotifyClickFieldEventHandler NotifyClickField
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.notifyClickFieldHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.notifyClickFieldHandler -= value;
            }
        }

        /// <summary>
        /// Backed by notifySignHashHandler, which RaiseOnNotifySignHash fires.
        /// </summary>
        public event _IAxPDFViewerEvents_NotifySignHashEventHandler NotifySignHash
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.notifySignHashHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.notifySignHashHandler -= value;
            }
        }

        /// <summary>
        /// Backed by notifyPreRemoveSignatureHandler, which RaiseOnNotifyPreRemoveSignature fires.
        /// </summary>
        public event _IAxPDFViewerEvents_NotifyPreRemoveSignatureEventHandler NotifyPreRemoveSignature
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.notifyPreRemoveSignatureHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.notifyPreRemoveSignatureHandler -= value;
            }
        }

        /// <summary>
        /// Backed by notifySignatureRemovedHandler. The add and remove pair follows the same
        /// locking rule as the events above.
        /// </summary>
        public event _IAxPDFViewerEvents_NotifySignatureRemovedEventHandler NotifySignatureRemoved
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.notifySignatureRemovedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.notifySignatureRemovedHandler -= value;
            }
        }

        /// <summary>
        /// Backed by notifyConfirmSigningHandler, which RaiseOnNotifyConfirmSigning fires.
        /// </summary>
        public event _IAxPDFViewerEvents_NotifyConfirmSigningEventHandler NotifyConfirmSigning
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.notifyConfirmSigningHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.notifyConfirmSigningHandler -= value;
            }
        }

        /// <summary>
        /// Backed by notifyUserSignedHandler, the last event in the class.
        /// </summary>
        public event _IAxPDFViewerEvents_NotifyUserSignedEventHandler NotifyUserSigned
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.notifyUserSignedHandler += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.notifyUserSignedHandler -= value;
            }
        }

        /// <summary>
        /// Overload without strSealName. Calling the interface method directly from C# would need
        /// every argument, so this overload builds the argument array by hand and calls through
        /// reflection, with Missing.Value in the omitted slot.
        /// </summary>
        public virtual void SignFile_KeyImage(int nPageNo, float x, float y)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SignFile_KeyImage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Four slots for the four interface parameters: the boxed page number, x and y at
            // indices 0 to 2, and the seal name at index 3.
            object[] paramsArray = new object[4];
            paramsArray[0] = nPageNo;
            paramsArray[1] = x;
            paramsArray[2] = y;
            // Missing.Value marks an omitted optional argument. Passing null here would supply an
            // empty value instead of leaving the parameter out.
            paramsArray[3] = System.Reflection.Missing.Value;
            System.Type T = typeof(PDFViewerLib.IAxPDFViewer);
            // GetMethod with a name alone only works while the interface has a single member of
            // that name; a second one would make it throw AmbiguousMatchException. The lookup is
            // repeated on every call because nothing is cached.
            System.Reflection.MethodInfo M = T.GetMethod("SignFile_KeyImage");
            // Invoke wraps any exception thrown by the control in TargetInvocationException. This
            // overload therefore reports failures differently from the four-argument overload,
            // where the exception propagates unwrapped.
            M.Invoke(this.ocx, paramsArray);
            return;
        }

        /// <summary>
        /// Direct call through the typed interface. strSealName is typed object and goes to the
        /// control untouched, so a caller can also pass Missing.Value explicitly.
        /// </summary>
        public virtual void SignFile_KeyImage(int nPageNo, float x, float y, object strSealName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SignFile_KeyImage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SignFile_KeyImage(nPageNo, x, y, strSealName);
            return;
        }

        /// <summary>
        /// Same reflection pattern as the short SignFile_KeyImage, with eight supplied values and
        /// one omitted.
        /// </summary>
        public virtual void SignCrossPageSeal(int nType, string strImage, int nFirstPage, int nLastPage, float fFirstPiece, float fLastPiece, float fOffset, bool bDuplex)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SignCrossPageSeal", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Example: nType, strImage, nFirstPage, nLastPage, fFirstPiece, fLastPiece, fOffset
            // and bDuplex fill indices 0 to 7, and index 8, which is strSealName, gets
            // Missing.Value. The array length has to stay at 9 to match the interface signature,
            // or Invoke throws TargetParameterCountException.
            object[] paramsArray = new object[9];
            paramsArray[0] = nType;
            paramsArray[1] = strImage;
            paramsArray[2] = nFirstPage;
            paramsArray[3] = nLastPage;
            paramsArray[4] = fFirstPiece;
            paramsArray[5] = fLastPiece;
            paramsArray[6] = fOffset;
            paramsArray[7] = bDuplex;
            paramsArray[8] = System.Reflection.Missing.Value;
            System.Type T = typeof(PDFViewerLib.IAxPDFViewer);
            System.Reflection.MethodInfo M = T.GetMethod("SignCrossPageSeal");
            M.Invoke(this.ocx, paramsArray);
            return;
        }

        /// <summary>
        /// Full form with strSealName. It forwards all nine arguments in declaration order, and
        /// errors from the control propagate without a reflection wrapper.
        /// </summary>
        public virtual void SignCrossPageSeal(int nType, string strImage, int nFirstPage, int nLastPage, float fFirstPiece, float fLastPiece, float fOffset, bool bDuplex, object strSealName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SignCrossPageSeal", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SignCrossPageSeal(nType, strImage, nFirstPage, nLastPage, fFirstPiece, fLastPiece, fOffset, bDuplex, strSealName);
            return;
        }

        /// <summary>
        /// Each call goes to the COM object. Nothing is cached here, so repeated calls may return
        /// different counts if the control's state changes between them.
        /// </summary>
        public virtual int GetSigFieldCount()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSigFieldCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSigFieldCount();
        }

        /// <summary>
        /// nIndex is passed unchanged. This wrapper does no bounds check against GetSigFieldCount,
        /// so the control decides the valid range and what an out-of-range index returns.
        /// </summary>
        public virtual string GetSigFieldName(int nIndex)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSigFieldName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSigFieldName(nIndex);
        }

        /// <summary>
        /// Omits strText2. Slot 0 holds the field name, slot 1 the first text, and slot 2 gets
        /// Missing.Value.
        /// </summary>
        public virtual void SignField_Text(string strFieldName, string strText1)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SignField_Text", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object[] paramsArray = new object[3];
            paramsArray[0] = strFieldName;
            paramsArray[1] = strText1;
            paramsArray[2] = System.Reflection.Missing.Value;
            System.Type T = typeof(PDFViewerLib.IAxPDFViewer);
            System.Reflection.MethodInfo M = T.GetMethod("SignField_Text");
            M.Invoke(this.ocx, paramsArray);
            return;
        }

        /// <summary>
        /// strText2 is typed object, so a caller can pass a string or leave it to the control by
        /// giving Missing.Value.
        /// </summary>
        public virtual void SignField_Text(string strFieldName, string strText1, object strText2)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SignField_Text", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SignField_Text(strFieldName, strText1, strText2);
            return;
        }

        /// <summary>
        /// The interface method has no optional parameter here, so a single direct call covers it
        /// and there is no reflection overload.
        /// </summary>
        public virtual void SignField_Image(string strFieldName, string strImage)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SignField_Image", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SignField_Image(strFieldName, strImage);
            return;
        }

        /// <summary>
        /// Two-slot array: the field name at index 0 and Missing.Value for the seal name at index
        /// 1.
        /// </summary>
        public virtual void SignField_KeyImage(string strFieldName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SignField_KeyImage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object[] paramsArray = new object[2];
            paramsArray[0] = strFieldName;
            paramsArray[1] = System.Reflection.Missing.Value;
            System.Type T = typeof(PDFViewerLib.IAxPDFViewer);
            System.Reflection.MethodInfo M = T.GetMethod("SignField_KeyImage");
            M.Invoke(this.ocx, paramsArray);
            return;
        }

        /// <summary>
        /// Direct form. The seal name goes to the control as the object it is, with no conversion.
        /// </summary>
        public virtual void SignField_KeyImage(string strFieldName, object strSealName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SignField_KeyImage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SignField_KeyImage(strFieldName, strSealName);
            return;
        }

        /// <summary>
        /// Returns the control's count as is. VerifySignature below takes an index, and this
        /// wrapper does not check that index against this count.
        /// </summary>
        public virtual int GetSignatureCount()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSignatureCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSignatureCount();
        }

        /// <summary>
        /// Returns the COM result object from the control unchanged. The wrapper does not copy it
        /// or inspect it.
        /// </summary>
        public virtual PDFViewerLib.PDFSignature VerifySignature(int nIndex)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VerifySignature", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VerifySignature(nIndex);
        }

        /// <summary>
        /// Forwards with no arguments. Any NotifyPreRemoveSignature or NotifySignatureRemoved event
        /// reaches subscribers only through the sink connected in CreateSink.
        /// </summary>
        public virtual void RemoveLastSignature()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveLastSignature", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveLastSignature();
            return;
        }

        /// <summary>
        /// Same forwarding as RemoveLastSignature. This class keeps no signature list of its own to
        /// clear.
        /// </summary>
        public virtual void RemoveAllSignatures()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveAllSignatures", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveAllSignatures();
            return;
        }

        /// <summary>
        /// Returns the control's int unchanged. This wrapper keeps no state between FindKeyword and
        /// GetFindResult, so any link between this number and the indexes GetFindResult accepts is
        /// held by the control.
        /// </summary>
        public virtual int FindKeyword(string strKeyword, bool bSensitive)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FindKeyword", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FindKeyword(strKeyword, bSensitive);
        }

        /// <summary>
        /// Passes nIndex through and returns the control's result object with no check.
        /// </summary>
        public virtual PDFViewerLib.FindResult GetFindResult(int nIndex)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetFindResult", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetFindResult(nIndex);
        }

        /// <summary>
        /// The printer name is read from the control each time and is not stored here.
        /// </summary>
        public virtual string GetDefaultPrinter()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDefaultPrinter", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDefaultPrinter();
        }

        /// <summary>
        /// Both parameters are omitted. The two-slot array holds only Missing.Value, so the control
        /// receives neither a printer name nor options.
        /// </summary>
        public virtual void PrintFile()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object[] paramsArray = new object[2];
            paramsArray[0] = System.Reflection.Missing.Value;
            paramsArray[1] = System.Reflection.Missing.Value;
            System.Type T = typeof(PDFViewerLib.IAxPDFViewer);
            System.Reflection.MethodInfo M = T.GetMethod("PrintFile");
            M.Invoke(this.ocx, paramsArray);
            return;
        }

        /// <summary>
        /// Direct form. Both arguments are typed object, so one can be given while the other gets
        /// Missing.Value.
        /// </summary>
        public virtual void PrintFile(object strPrinterName, object strOptions)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.PrintFile(strPrinterName, strOptions);
            return;
        }

        /// <summary>
        /// nFlags is passed through as an int. Its meaning is decided by the control.
        /// </summary>
        public virtual string GetAllPrinters(int nFlags)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetAllPrinters", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetAllPrinters(nFlags);
        }

        /// <summary>
        /// Returns the control's string with no parsing or caching.
        /// </summary>
        public virtual string GetVersion()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetVersion();
        }

        /// <summary>
        /// The wrapper keeps no error state of its own, so this text comes only from the control.
        /// </summary>
        public virtual string GetLastErrorDesc()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetLastErrorDesc", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetLastErrorDesc();
        }

        /// <summary>
        /// The bookmark title is passed unchanged. The wrapper does not check that it exists.
        /// </summary>
        public virtual void GoToBookmark(string strTitle)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GoToBookmark", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GoToBookmark(strTitle);
            return;
        }

        /// <summary>
        /// Forwards a zoom step to the control. ZoomValue reads back the resulting factor.
        /// </summary>
        public virtual void ZoomOut()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ZoomOut", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ZoomOut();
            return;
        }

        public virtual void ZoomIn()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ZoomIn", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ZoomIn();
            return;
        }

        /// <summary>
        /// fFactor goes to the control unchanged. No range is enforced here, so zero or negative
        /// values reach the control as given.
        /// </summary>
        public virtual void ZoomTo(float fFactor)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ZoomTo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ZoomTo(fFactor);
            return;
        }

        /// <summary>
        /// Returns the control's current factor as a float.
        /// </summary>
        public virtual float ZoomValue()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ZoomValue", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ZoomValue();
        }

        /// <summary>
        /// Forwards a rotation command. GetViewRotation reads back the resulting value.
        /// </summary>
        public virtual void ViewRotateLeft()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ViewRotateLeft", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ViewRotateLeft();
            return;
        }

        /// <summary>
        /// The name is used as it stands in the interface, and it has to match exactly for the call
        /// to bind.
        /// </summary>
        public virtual void ViewRotateRigth()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ViewRotateRigth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ViewRotateRigth();
            return;
        }

        /// <summary>
        /// Returns the control's rotation value unchanged.
        /// </summary>
        public virtual int GetViewRotation()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetViewRotation", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetViewRotation();
        }

        /// <summary>
        /// Forwards with no arguments and returns nothing, so success can only be seen through
        /// later calls.
        /// </summary>
        public virtual void DuplicateDocToExtendScreen()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DuplicateDocToExtendScreen", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DuplicateDocToExtendScreen();
            return;
        }

        public virtual void RemoveDocOnExtendScreen()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveDocOnExtendScreen", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveDocOnExtendScreen();
            return;
        }

        /// <summary>
        /// Width is read live from the control. It is paired with GetExtendScreenHeight below.
        /// </summary>
        public virtual int GetExtendScreenWidth()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetExtendScreenWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetExtendScreenWidth();
        }

        public virtual int GetExtendScreenHeight()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetExtendScreenHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetExtendScreenHeight();
        }

        /// <summary>
        /// Position and size go to the control as four ints, with no validation in this wrapper.
        /// </summary>
        public virtual void SetHandwritingDialogPosition(int x, int y, int nWidth, int nHeight)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetHandwritingDialogPosition", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetHandwritingDialogPosition(x, y, nWidth, nHeight);
            return;
        }

        /// <summary>
        /// nAlpha is passed unchanged, and the wrapper clamps no range.
        /// </summary>
        public virtual void SetHandwritingDialogTransparent(int nAlpha)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetHandwritingDialogTransparent", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetHandwritingDialogTransparent(nAlpha);
            return;
        }

        /// <summary>
        /// Returns the control's string for the dialog call. nPenWidth is forwarded as given.
        /// </summary>
        public virtual string OpenHandwritingDialog(int nPenWidth)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenHandwritingDialog", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.OpenHandwritingDialog(nPenWidth);
        }

        /// <summary>
        /// Reads the control's handwriting data as a string with no decoding here.
        /// </summary>
        public virtual string GetHandwritingData()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetHandwritingData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetHandwritingData();
        }

        /// <summary>
        /// All four filter strings go to the control unchanged. The wrapper keeps no certificate
        /// state.
        /// </summary>
        public virtual void SelectSignCert(string strSubjectFilter, string strIssuerFilter, string strCertSN, string strAlgorithm)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectSignCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SelectSignCert(strSubjectFilter, strIssuerFilter, strCertSN, strAlgorithm);
            return;
        }

        /// <summary>
        /// The certificate and password strings are forwarded directly and not stored in this
        /// class.
        /// </summary>
        public virtual void SetSignCert(string strBase64PrivCert, string strPassword)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSignCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetSignCert(strBase64PrivCert, strPassword);
            return;
        }

        /// <summary>
        /// strType picks which item the control returns. The wrapper passes it and the result
        /// through unchanged.
        /// </summary>
        public virtual string GetSignCertInfo(string strType)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSignCertInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSignCertInfo(strType);
        }

        /// <summary>
        /// Two of the three parameters are omitted. Slot 0 holds the algorithm name, and slots 1
        /// and 2 get Missing.Value for the public certificate and the user parameter.
        /// </summary>
        public virtual void SetUseExternalSigner(string strSignAlg)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetUseExternalSigner", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object[] paramsArray = new object[3];
            paramsArray[0] = strSignAlg;
            paramsArray[1] = System.Reflection.Missing.Value;
            paramsArray[2] = System.Reflection.Missing.Value;
            System.Type T = typeof(PDFViewerLib.IAxPDFViewer);
            System.Reflection.MethodInfo M = T.GetMethod("SetUseExternalSigner");
            M.Invoke(this.ocx, paramsArray);
            return;
        }

        /// <summary>
        /// Direct form with all three arguments. The object-typed ones can be strings or
        /// Missing.Value.
        /// </summary>
        public virtual void SetUseExternalSigner(string strSignAlg, object strBase64SM2PubCert, object strUserParam)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetUseExternalSigner", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetUseExternalSigner(strSignAlg, strBase64SM2PubCert, strUserParam);
            return;
        }

        /// <summary>
        /// Short form without strUserParam. Slots 0 to 3 carry the four supplied values and slot 4
        /// gets Missing.Value.
        /// </summary>
        public virtual string SignHashPKCS7(string strSignAlg, string strHashAlg, string strBase64Hash, bool bAttached)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SignHashPKCS7", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object[] paramsArray = new object[5];
            paramsArray[0] = strSignAlg;
            paramsArray[1] = strHashAlg;
            paramsArray[2] = strBase64Hash;
            paramsArray[3] = bAttached;
            paramsArray[4] = System.Reflection.Missing.Value;
            System.Type T = typeof(PDFViewerLib.IAxPDFViewer);
            System.Reflection.MethodInfo M = T.GetMethod("SignHashPKCS7");
            // The cast turns Invoke's object result into a string. A null result stays null, while
            // a non-string result would throw InvalidCastException.
            return ((string)(M.Invoke(this.ocx, paramsArray)));
        }

        /// <summary>
        /// Direct form. The control's string is returned as is, and errors come through unwrapped.
        /// </summary>
        public virtual string SignHashPKCS7(string strSignAlg, string strHashAlg, string strBase64Hash, bool bAttached, object strUserParam)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SignHashPKCS7", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SignHashPKCS7(strSignAlg, strHashAlg, strBase64Hash, bAttached, strUserParam);
        }

        /// <summary>
        /// Forwards the request to the control. Any NotifyDragRect event is delivered through the
        /// sink.
        /// </summary>
        public virtual void DragToPlaceSignature()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DragToPlaceSignature", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DragToPlaceSignature();
            return;
        }

        /// <summary>
        /// Omits the cursor image. The one-slot array holds only Missing.Value.
        /// </summary>
        public virtual void ClickToPlaceSignature()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClickToPlaceSignature", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object[] paramsArray = new object[1];
            paramsArray[0] = System.Reflection.Missing.Value;
            System.Type T = typeof(PDFViewerLib.IAxPDFViewer);
            System.Reflection.MethodInfo M = T.GetMethod("ClickToPlaceSignature");
            M.Invoke(this.ocx, paramsArray);
            return;
        }

        /// <summary>
        /// strCursorImage is typed object and forwarded untouched.
        /// </summary>
        public virtual void ClickToPlaceSignature(object strCursorImage)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClickToPlaceSignature", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ClickToPlaceSignature(strCursorImage);
            return;
        }

        /// <summary>
        /// Forwards with no arguments. It is a separate call from DragToPlaceSignature and
        /// ClickToPlaceSignature.
        /// </summary>
        public virtual void ResetMouseAction()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ResetMouseAction", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ResetMouseAction();
            return;
        }

        /// <summary>
        /// Example: page, x and y fill indices 0 to 2, and indices 3, 4 and 5, which are nRotation,
        /// nFlags and strIdentifier, all get Missing.Value. That makes the six slots the interface
        /// expects.
        /// </summary>
        public virtual void AddSignaturePosition(int nPageNo, float x, float y)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddSignaturePosition", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object[] paramsArray = new object[6];
            paramsArray[0] = nPageNo;
            paramsArray[1] = x;
            paramsArray[2] = y;
            paramsArray[3] = System.Reflection.Missing.Value;
            paramsArray[4] = System.Reflection.Missing.Value;
            paramsArray[5] = System.Reflection.Missing.Value;
            System.Type T = typeof(PDFViewerLib.IAxPDFViewer);
            System.Reflection.MethodInfo M = T.GetMethod("AddSignaturePosition");
            M.Invoke(this.ocx, paramsArray);
            return;
        }

        /// <summary>
        /// Direct form. The three optional values are typed object and reach the control unchanged.
        /// </summary>
        public virtual void AddSignaturePosition(int nPageNo, float x, float y, object nRotation, object nFlags, object strIdentifier)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddSignaturePosition", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddSignaturePosition(nPageNo, x, y, nRotation, nFlags, strIdentifier);
            return;
        }

        /// <summary>
        /// Returns the control's count. GetSignaturePosition takes an index, and this wrapper does
        /// not check that index against this count.
        /// </summary>
        public virtual int GetSignaturePositionCount()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSignaturePositionCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSignaturePositionCount();
        }

        /// <summary>
        /// Passes the index through and returns the control's result object unchanged.
        /// </summary>
        public virtual PDFViewerLib.PreviewSignature GetSignaturePosition(int nIndex)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSignaturePosition", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSignaturePosition(nIndex);
        }

        /// <summary>
        /// Forwards with no arguments. No list is kept in this class.
        /// </summary>
        public virtual void RemoveAllSignaturePositions()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RemoveAllSignaturePositions", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RemoveAllSignaturePositions();
            return;
        }

        /// <summary>
        /// Omits strSealName with a single Missing.Value slot. The object returned by Invoke is
        /// cast to string.
        /// </summary>
        public virtual string ReadKeyImage()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReadKeyImage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object[] paramsArray = new object[1];
            paramsArray[0] = System.Reflection.Missing.Value;
            System.Type T = typeof(PDFViewerLib.IAxPDFViewer);
            System.Reflection.MethodInfo M = T.GetMethod("ReadKeyImage");
            return ((string)(M.Invoke(this.ocx, paramsArray)));
        }

        /// <summary>
        /// Direct form that returns the control's string unchanged.
        /// </summary>
        public virtual string ReadKeyImage(object strSealName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReadKeyImage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.ReadKeyImage(strSealName);
        }

        /// <summary>
        /// No arguments. All signing parameters come from state set earlier on the control, such as
        /// the certificate methods above.
        /// </summary>
        public virtual void SignFile_Invisible()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SignFile_Invisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SignFile_Invisible();
            return;
        }

        /// <summary>
        /// Omits strText2. The seven slots hold the page, x0, y0, x1, y1 and strText1 at indices 0
        /// to 5, and Missing.Value at index 6.
        /// </summary>
        public virtual void SignFile_Text(int nPageNo, float x0, float y0, float x1, float y1, string strText1)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SignFile_Text", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object[] paramsArray = new object[7];
            paramsArray[0] = nPageNo;
            paramsArray[1] = x0;
            paramsArray[2] = y0;
            paramsArray[3] = x1;
            paramsArray[4] = y1;
            paramsArray[5] = strText1;
            paramsArray[6] = System.Reflection.Missing.Value;
            System.Type T = typeof(PDFViewerLib.IAxPDFViewer);
            System.Reflection.MethodInfo M = T.GetMethod("SignFile_Text");
            M.Invoke(this.ocx, paramsArray);
            return;
        }

        /// <summary>
        /// Direct form that forwards all seven arguments in order.
        /// </summary>
        public virtual void SignFile_Text(int nPageNo, float x0, float y0, float x1, float y1, string strText1, object strText2)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SignFile_Text", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SignFile_Text(nPageNo, x0, y0, x1, y1, strText1, strText2);
            return;
        }

        /// <summary>
        /// No optional parameter, so there is a single direct call and no reflection overload.
        /// </summary>
        public virtual void SignFile_Image(int nPageNo, float x, float y, string strImage)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SignFile_Image", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SignFile_Image(nPageNo, x, y, strImage);
            return;
        }

        /// <summary>
        /// Each Toggle and Enable method below forwards one bool or int to the control and keeps no
        /// copy. Reading the state back is not possible through this class.
        /// </summary>
        public virtual void ToggleToolbar(bool bShow)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ToggleToolbar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ToggleToolbar(bShow);
            return;
        }

        public virtual void ToggleButton_SaveAs(bool bShow)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ToggleButton_SaveAs", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ToggleButton_SaveAs(bShow);
            return;
        }

        public virtual void ToggleButton_Print(bool bShow)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ToggleButton_Print", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ToggleButton_Print(bShow);
            return;
        }

        public virtual void EnableCueBanner(bool bEnable)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableCueBanner", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnableCueBanner(bEnable);
            return;
        }

        /// <summary>
        /// nPolicy is an int passed unchanged. Its allowed values are decided by the control.
        /// </summary>
        public virtual void EnableSidebar(int nPolicy)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableSidebar", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnableSidebar(nPolicy);
            return;
        }

        public virtual void EnableRemoveSignature(int nPolicy)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableRemoveSignature", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnableRemoveSignature(nPolicy);
            return;
        }

        public virtual void EnableCopyContent(bool bEnable)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnableCopyContent", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnableCopyContent(bEnable);
            return;
        }

        public virtual void ToggleButton_Sign(bool bShow)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ToggleButton_Sign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ToggleButton_Sign(bShow);
            return;
        }

        /// <summary>
        /// The list string is forwarded as one value. The wrapper does not split it.
        /// </summary>
        public virtual void SetSM2CSPList(string strSM2CSPList)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSM2CSPList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetSM2CSPList(strSM2CSPList);
            return;
        }

        /// <summary>
        /// Forwards the module path string unchanged and does not check that the file exists.
        /// </summary>
        public virtual void SetPKCS11Module(string strP11Module)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPKCS11Module", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetPKCS11Module(strP11Module);
            return;
        }

        /// <summary>
        /// Milliseconds are passed as an int. Zero or negative values are not rejected here.
        /// </summary>
        public virtual void SetConnectTimeout(int nMilliseconds)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetConnectTimeout", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetConnectTimeout(nMilliseconds);
            return;
        }

        /// <summary>
        /// The URL is forwarded as given, with no parsing or validation in this wrapper.
        /// </summary>
        public virtual void SetTimestampServer(string strURL)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetTimestampServer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetTimestampServer(strURL);
            return;
        }

        public virtual void SetSignatureHashAlg(string strHashAlg)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSignatureHashAlg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetSignatureHashAlg(strHashAlg);
            return;
        }

        public virtual void SetImageBehindText(bool bEnable)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetImageBehindText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetImageBehindText(bEnable);
            return;
        }

        public virtual void CompatibleWith2ndGenerationKey(bool bEnable)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CompatibleWith2ndGenerationKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.CompatibleWith2ndGenerationKey(bEnable);
            return;
        }

        /// <summary>
        /// Another int policy passed through unchanged, like EnableSidebar.
        /// </summary>
        public virtual void SetSubFilter(int nPolicy)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetSubFilter", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetSubFilter(nPolicy);
            return;
        }

        /// <summary>
        /// The path goes to the control unchanged. The wrapper does not check that the file exists.
        /// </summary>
        public virtual void OpenLocalFile(string strPath)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenLocalFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OpenLocalFile(strPath);
            return;
        }

        /// <summary>
        /// Omits strCookie. Slot 0 is the URL and slot 1 gets Missing.Value.
        /// </summary>
        public virtual void OpenWebFile(string strURL)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenWebFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object[] paramsArray = new object[2];
            paramsArray[0] = strURL;
            paramsArray[1] = System.Reflection.Missing.Value;
            System.Type T = typeof(PDFViewerLib.IAxPDFViewer);
            System.Reflection.MethodInfo M = T.GetMethod("OpenWebFile");
            M.Invoke(this.ocx, paramsArray);
            return;
        }

        /// <summary>
        /// Direct form. strCookie is typed object and forwarded untouched.
        /// </summary>
        public virtual void OpenWebFile(string strURL, object strCookie)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OpenWebFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OpenWebFile(strURL, strCookie);
            return;
        }

        /// <summary>
        /// Omits strCookie and casts the object returned by Invoke to string. A null result passes
        /// through as null.
        /// </summary>
        public virtual string UploadCurrentFile(string strURL)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UploadCurrentFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            object[] paramsArray = new object[2];
            paramsArray[0] = strURL;
            paramsArray[1] = System.Reflection.Missing.Value;
            System.Type T = typeof(PDFViewerLib.IAxPDFViewer);
            System.Reflection.MethodInfo M = T.GetMethod("UploadCurrentFile");
            return ((string)(M.Invoke(this.ocx, paramsArray)));
        }

        /// <summary>
        /// Direct form that returns the control's string response unchanged.
        /// </summary>
        public virtual string UploadCurrentFile(string strURL, object strCookie)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UploadCurrentFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.UploadCurrentFile(strURL, strCookie);
        }

        /// <summary>
        /// Returns the control's path string, with nothing stored here.
        /// </summary>
        public virtual string GetFilePath()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetFilePath", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetFilePath();
        }

        /// <summary>
        /// Forwards with no arguments. ocx itself stays assigned afterwards, so the wrapper methods
        /// remain callable.
        /// </summary>
        public virtual void CloseFile()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CloseFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.CloseFile();
            return;
        }

        /// <summary>
        /// Each header string is forwarded separately and is not parsed or combined here.
        /// </summary>
        public virtual void AddHttpRequestHeader(string strHeader)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddHttpRequestHeader", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddHttpRequestHeader(strHeader);
            return;
        }

        /// <summary>
        /// The body string is forwarded unchanged, with no encoding applied in this wrapper.
        /// </summary>
        public virtual void SetHttpRequestBody(string strBody)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetHttpRequestBody", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetHttpRequestBody(strBody);
            return;
        }

        /// <summary>
        /// Returns the control's page count as an int, read live on each call.
        /// </summary>
        public virtual int GetPageCount()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPageCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetPageCount();
        }

        /// <summary>
        /// Returns the control's current page number. It uses the same numbering that GoToPage and
        /// the page size methods pass through.
        /// </summary>
        public virtual int GetCurrentPageNo()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCurrentPageNo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCurrentPageNo();
        }

        public virtual float GetPageWidth(int nPageNo)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPageWidth", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Page numbering is whatever the viewer uses; this wrapper passes it through unchanged.
            return this.ocx.GetPageWidth(nPageNo);
        }

        /// <summary>
        /// Same pattern as GetPageWidth: nPageNo goes to the control unchanged and the float comes
        /// back unchanged.
        /// </summary>
        public virtual float GetPageHeight(int nPageNo)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPageHeight", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetPageHeight(nPageNo);
        }

        /// <summary>
        /// The page number is forwarded without a range check against GetPageCount.
        /// </summary>
        public virtual void GoToPage(int nPageNo)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GoToPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GoToPage(nPageNo);
            return;
        }

        /// <summary>
        /// The four navigation methods below take no arguments. Any limit at the first or last page
        /// is handled by the control.
        /// </summary>
        public virtual void GoToPrevPage()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GoToPrevPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GoToPrevPage();
            return;
        }

        public virtual void GoToNextPage()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GoToNextPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GoToNextPage();
            return;
        }

        public virtual void GoToFirstPage()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GoToFirstPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GoToFirstPage();
            return;
        }

        public virtual void GoToLastPage()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GoToLastPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GoToLastPage();
            return;
        }

        /// <summary>
        /// Connects the sink to the control's outgoing event interface. It passes ocx, so it needs
        /// AttachInterfaces to have set that field already. If ocx is null or the connection cannot
        /// be made, the exception is caught and dropped, cookie stays null, and events are not
        /// delivered through this sink.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The sink is created before the cookie because the cookie constructor advises the
                // connection point with it right away.
                this.eventMulticaster = new AxAxPDFViewerEventMulticaster(this);
                // The third argument names the event interface whose connection point is looked
                // up. The sink has to implement that interface, or the cookie constructor throws.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(PDFViewerLib._IAxPDFViewerEvents));
            }
            catch (System.Exception )
            {
            }

        }

        /// <summary>
        /// Disconnect ends the advise connection. If cookie is null because CreateSink failed, the
        /// call throws NullReferenceException, which the catch drops, so detaching never lets an
        /// error escape.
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
        /// GetOcx returns the underlying COM object, and the cast queries it for the typed
        /// interface. If the cast fails, the exception is dropped and ocx stays null, which later
        /// shows up as InvalidActiveXStateException from every wrapper method.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((PDFViewerLib.IAxPDFViewer)(this.GetOcx()));
            }
            catch (System.Exception )
            {
            }

        }

        /// <summary>
        /// Internal, so only code in this assembly can fire the event. sender and e are passed
        /// unchanged, and with no subscribers the field is null and nothing runs.
        /// </summary>
        internal void RaiseOnNotifyCtrlReady(object sender, System.EventArgs e)
        {
            if ((this.notifyCtrlReadyHandler != null))
            {
                this.notifyCtrlReadyHandler(sender, e);
            }
        }

        /// <summary>
        /// Fires NotifyDragRect with the event-specific argument object exactly as received.
        /// </summary>
        internal void RaiseOnNotifyDragRect(object sender, _IAxPDFViewerEvents_NotifyDragRectEvent e)
        {
            if ((this.notifyDragRectHandler != null))
            {
                this.notifyDragRectHandler(sender, e);
            }
        }

        /// <summary>
        /// Fires NotifyClickPoint. The null test skips the call when nobody has subscribed.
        /// </summary>
        internal void RaiseOnNotifyClickPoint(object sender, _IAxPDFViewerEvents_NotifyClickPointEvent e)
        {
            if ((this.notifyClickPointHandler != null))
            {
                this.notifyClickPointHandler(sender, e);
            }
        }

        /// <summary>
        /// Fires NotifyClickField to every handler in the combined delegate, in the order they were
        /// added.
        /// </summary>
        internal void RaiseOnNotifyClickField(object sender, _IAxPDFViewerEvents_NotifyClickFieldEvent e)
        {
            if ((this.notifyClickFieldHandler != null))
            {
                this.notifyClickFieldHandler(sender, e);
            }
        }

        /// <summary>
        /// Fires NotifySignHash. An exception from one handler stops the handlers after it and
        /// propagates to the caller.
        /// </summary>
        internal void RaiseOnNotifySignHash(object sender, _IAxPDFViewerEvents_NotifySignHashEvent e)
        {
            if ((this.notifySignHashHandler != null))
            {
                this.notifySignHashHandler(sender, e);
            }
        }

        /// <summary>
        /// Fires NotifyPreRemoveSignature with sender and argument object unchanged.
        /// </summary>
        internal void RaiseOnNotifyPreRemoveSignature(object sender, _IAxPDFViewerEvents_NotifyPreRemoveSignatureEvent e)
        {
            if ((this.notifyPreRemoveSignatureHandler != null))
            {
                this.notifyPreRemoveSignatureHandler(sender, e);
            }
        }

        /// <summary>
        /// Fires NotifySignatureRemoved. With no subscribers it does nothing.
        /// </summary>
        internal void RaiseOnNotifySignatureRemoved(object sender, _IAxPDFViewerEvents_NotifySignatureRemovedEvent e)
        {
            if ((this.notifySignatureRemovedHandler != null))
            {
                this.notifySignatureRemovedHandler(sender, e);
            }
        }

        /// <summary>
        /// Fires NotifyConfirmSigning to the current subscribers.
        /// </summary>
        internal void RaiseOnNotifyConfirmSigning(object sender, _IAxPDFViewerEvents_NotifyConfirmSigningEvent e)
        {
            if ((this.notifyConfirmSigningHandler != null))
            {
                this.notifyConfirmSigningHandler(sender, e);
            }
        }

        /// <summary>
        /// Fires NotifyUserSigned, the last of the eight RaiseOn methods, each of which reads only
        /// its own handler field.
        /// </summary>
        internal void RaiseOnNotifyUserSigned(object sender, _IAxPDFViewerEvents_NotifyUserSignedEvent e)
        {
            if ((this.notifyUserSignedHandler != null))
            {
                this.notifyUserSignedHandler(sender, e);
            }
        }
    }
}

#pragma warning restore 1591
