/*
 * Hosts an ActiveX control, created from a class id, as a Windows Forms control so managed code
 * can call the control's methods and receive its two events. AxHost creates the control and then
 * calls AttachInterfaces, which stores the control's interface in ocx. Every public method checks
 * ocx first: if it is null the method throws InvalidActiveXStateException, otherwise it forwards
 * its arguments and returns the control's result unchanged. CreateSink connects an
 * AxCryptoKitQDGCtrlEventMulticaster to the control's event connection point, and the multicaster
 * turns each COM callback into a call to the matching Raise method. That Raise method runs the
 * handlers subscribed through the CallJsFun or UseJsFun event, and DetachSink breaks the
 * connection again.
 */
namespace AxCryptoKitQDGCtrlLib
{
    using CryptoKitQDGCtrlLib;
    
    
    /// <summary>
    /// ClassInterfaceType.None stops COM from getting an automatic class interface, so the control
    /// reaches this object only through _DCppActivexSecondEvents, the interface whose methods it
    /// calls back.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxCryptoKitQDGCtrlEventMulticaster : _DCppActivexSecondEvents
    {
        
        /// <summary>
        /// The wrapper whose Raise methods receive every callback. CreateSink passes the wrapper
        /// itself here, and the field is never reassigned.
        /// </summary>
        private AxCryptoKitQDGCtrl parent;

        public AxCryptoKitQDGCtrlEventMulticaster(AxCryptoKitQDGCtrl parent)
        {
            this.parent = parent;
        }
        
        /// <summary>
        /// The control calls this through the connection point. It packs the string into an event
        /// object and raises it with the wrapper as sender, not this multicaster, so handlers see
        /// the control they subscribed to.
        /// </summary>
        public virtual void CallJsFun(string strFirst)
        {
            _DCppActivexSecondEvents_CallJsFunEvent e = new _DCppActivexSecondEvents_CallJsFunEvent(strFirst);
            this.parent.RaiseOnCallJsFun(this.parent, e);
        }
        
        /// <summary>
        /// Follows the same route as CallJsFun, but the callback carries no data, so handlers
        /// receive a new empty EventArgs.
        /// </summary>
        public virtual void UseJsFun()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnUseJsFun(this.parent, e);
        }
    }
    
    /// <summary>
    /// Argument object for CallJsFun handlers. It holds the control's string unchanged in a public
    /// field and does not derive from EventArgs.
    /// </summary>
    public class _DCppActivexSecondEvents_CallJsFunEvent
    {
        
        public string strFirst;

        public _DCppActivexSecondEvents_CallJsFunEvent(string strFirst)
        {
            this.strFirst = strFirst;
        }
    }
    
    /// <summary>
    /// This class id and the one passed to the base constructor must name the same control, because
    /// AxHost creates the control from the constructor's value; change them together. DefaultEvent
    /// makes the designer create a CallJsFun handler on double-click.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{e26f6f19-7ca8-4992-9baa-220899e1c474}")]
    [System.ComponentModel.DefaultEvent("CallJsFun")]
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    public class AxCryptoKitQDGCtrl : System.Windows.Forms.AxHost
    {
        
        /// <summary>
        /// Only AttachInterfaces sets this field. It stays null if creation or the cast failed, and
        /// then every forwarding method throws.
        /// </summary>
        private CryptoKitQDGCtrlLib._DCppActivexSecond ocx;
        
        private AxCryptoKitQDGCtrlEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Handle for the connection made in CreateSink, which DetachSink disconnects. It stays
        /// null if CreateSink failed before assigning it.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Handler chains behind the two events. Each is null while nobody is subscribed, which is
        /// what the Raise methods test for.
        /// </summary>
        private _DCppActivexSecondEvents_CallJsFunEventHandler onCallJsFun;
        
        private System.EventHandler onUseJsFun;

        /// <summary>
        /// Passes the class id to AxHost, which creates the ActiveX control from it. No field of
        /// this class is set here.
        /// </summary>
        public AxCryptoKitQDGCtrl() : 
                base("e26f6f19-7ca8-4992-9baa-220899e1c474")
        {
        }

        /// <summary>
        /// Every method below follows one pattern: throw InvalidActiveXStateException naming the
        /// method when ocx is null, otherwise pass the arguments straight to the control and return
        /// its result. Integer results are returned without being checked.
        /// </summary>
        public virtual int SelectCertificate(string subjectDNFilter, string issuerDNFilter, string serialNumFilter)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectCertificate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SelectCertificate(subjectDNFilter, issuerDNFilter, serialNumFilter);
        }
        
        /// <summary>
        /// Returns whatever text the control reports. This wrapper records no errors of its own, so
        /// the value depends entirely on the control's state.
        /// </summary>
        public virtual string GetLastErrorDesc()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetLastErrorDesc", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetLastErrorDesc();
        }
        
        public virtual string GetSignCertInfo(string infoTypeID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSignCertInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSignCertInfo(infoTypeID);
        }
        
        public virtual string SignMsgPKCS1(string bstrSourceData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SignMsgPKCS1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SignMsgPKCS1(bstrSourceData);
        }
        
        public virtual string SignMsgPKCS7(string bstrSourceData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SignMsgPKCS7", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SignMsgPKCS7(bstrSourceData);
        }
        
        /// <summary>
        /// The integer result passes through as is. The wrapper itself throws only when the control
        /// is missing.
        /// </summary>
        public virtual int VerifyMsgSignaturePKCS1(string bSignature, string bstrSourceData, string bstrCertData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VerifyMsgSignaturePKCS1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VerifyMsgSignaturePKCS1(bSignature, bstrSourceData, bstrCertData);
        }
        
        public virtual int VerifyMsgSignaturePKCS7Attached(string bSignature)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VerifyMsgSignaturePKCS7Attached", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VerifyMsgSignaturePKCS7Attached(bSignature);
        }

        /// <summary>
        /// The path goes to the control as a plain string, and the control resolves it. Nothing is
        /// checked or normalized here.
        /// </summary>
        public virtual string SignFilePKCS1(string bstrSourceFile)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SignFilePKCS1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SignFilePKCS1(bstrSourceFile);
        }
        
        public virtual string SignFilePKCS7Detached(string bstrSourceFile)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SignFilePKCS7Detached", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SignFilePKCS7Detached(bstrSourceFile);
        }
        
        public virtual int VerifyFileSignaturePKCS1(string bSignature, string bstrSourceFile, string bstrCertData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VerifyFileSignaturePKCS1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VerifyFileSignaturePKCS1(bSignature, bstrSourceFile, bstrCertData);
        }
        
        public virtual int VerifyFileSignaturePKCS7Detached(string bSignature, string bstrSourceFile)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VerifyFileSignaturePKCS7Detached", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VerifyFileSignaturePKCS7Detached(bSignature, bstrSourceFile);
        }
        
        public virtual int SelectEncryptCertificate(string subjectDNFilter, string issuerDNFilter, string serialNumFilter)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectEncryptCertificate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SelectEncryptCertificate(subjectDNFilter, issuerDNFilter, serialNumFilter);
        }
        
        public virtual string GetEncryptCertInfo(string infoTypeID)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetEncryptCertInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetEncryptCertInfo(infoTypeID);
        }
        
        public virtual string EncryptMsgCMSEnvelopeEx(string bstrMessage, string bstrEncryptCert)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EncryptMsgCMSEnvelopeEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EncryptMsgCMSEnvelopeEx(bstrMessage, bstrEncryptCert);
        }
        
        /// <summary>
        /// Both paths and the algorithm string reach the control unvalidated, and the integer
        /// result is the only outcome returned here.
        /// </summary>
        public virtual int EncryptFileCMSEnvelopeEx(string inFilePath, string outFilePath, string bstrEncryptAlg)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EncryptFileCMSEnvelopeEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EncryptFileCMSEnvelopeEx(inFilePath, outFilePath, bstrEncryptAlg);
        }
        
        public virtual string DecryptMsgCMSEnvelopeEx(string bstrEnvelope)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DecryptMsgCMSEnvelopeEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DecryptMsgCMSEnvelopeEx(bstrEnvelope);
        }
        
        public virtual int DecryptFileCMSEnvelopeEx(string bstrEncryptedFile, string bstrPlainTextFile)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DecryptFileCMSEnvelopeEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DecryptFileCMSEnvelopeEx(bstrEncryptedFile, bstrPlainTextFile);
        }
        
        public virtual string GetDevKeyNumInfo()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDevKeyNumInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDevKeyNumInfo();
        }
        
        /// <summary>
        /// The PIN string is forwarded as is. The wrapper keeps no copy of it in any field.
        /// </summary>
        public virtual int verifyPIN(string passWord)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("verifyPIN", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.verifyPIN(passWord);
        }

        /// <summary>
        /// AxHost calls this to hook up events once the control exists. Any exception, such as one
        /// from a control that offers no connection point for this interface, is swallowed, and the
        /// events then simply never fire.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxCryptoKitQDGCtrlEventMulticaster(this);
                // Registers the multicaster with the control's connection point for
                // _DCppActivexSecondEvents. From then on, the control's callbacks arrive in the
                // multicaster.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(CryptoKitQDGCtrlLib._DCppActivexSecondEvents));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// If CreateSink failed, cookie is null. The NullReferenceException from Disconnect is
        /// swallowed here, so teardown still continues.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }
        
        protected override void AttachInterfaces()
        {
            try
            {
                // GetOcx returns the created control. If it does not implement _DCppActivexSecond,
                // the cast throws, the exception is swallowed, and ocx stays null.
                this.ocx = ((CryptoKitQDGCtrlLib._DCppActivexSecond)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }
        
        public event _DCppActivexSecondEvents_CallJsFunEventHandler CallJsFun
        {
            // Synchronized locks on this wrapper instance, so concurrent add and remove calls
            // cannot lose a handler while the chain is rebuilt.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.onCallJsFun = ((_DCppActivexSecondEvents_CallJsFunEventHandler)(System.Delegate.Combine(this.onCallJsFun, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                // Removing a handler that was never added leaves the chain unchanged. Removing the
                // last handler sets the field back to null.
                this.onCallJsFun = ((_DCppActivexSecondEvents_CallJsFunEventHandler)(System.Delegate.Remove(this.onCallJsFun, value)));
            }
        }
        
        /// <summary>
        /// Uses the same locking as CallJsFun. For example, add A, then add B, then the control
        /// calls UseJsFun: A runs, then B; after A is removed once, only B runs.
        /// </summary>
        public event System.EventHandler UseJsFun
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.onUseJsFun = ((System.EventHandler)(System.Delegate.Combine(this.onUseJsFun, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                this.onUseJsFun = ((System.EventHandler)(System.Delegate.Remove(this.onUseJsFun, value)));
            }
        }
        
        /// <summary>
        /// Only the multicaster calls this. Handlers run on the thread the callback arrives on, and
        /// an exception thrown by a handler propagates back out through the multicaster.
        /// </summary>
        internal void RaiseOnCallJsFun(object sender, _DCppActivexSecondEvents_CallJsFunEvent e)
        {
            if ((this.onCallJsFun != null))
            {
                this.onCallJsFun(sender, e);
            }
        }
        
        /// <summary>
        /// Does nothing when no handler is subscribed, so callbacks from the control are simply
        /// dropped until something subscribes.
        /// </summary>
        internal void RaiseOnUseJsFun(object sender, System.EventArgs e)
        {
            if ((this.onUseJsFun != null))
            {
                this.onUseJsFun(sender, e);
            }
        }
    }
}
