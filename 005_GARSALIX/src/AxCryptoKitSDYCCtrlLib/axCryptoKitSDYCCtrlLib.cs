/*
 * Hosts a second ActiveX control as a Windows Forms control, with the same structure as the QDG
 * wrapper but a different class id and one extra method, GetOcxVersion. AxHost creates the control
 * from the class id and calls AttachInterfaces to store its _DCppActivexSecond interface in ocx.
 * Each public method throws InvalidActiveXStateException while ocx is null and otherwise forwards
 * to the control and returns its result. CreateSink attaches an
 * AxCryptoKitSDYCCtrlEventMulticaster to the control's connection point, and that multicaster
 * relays CallJsFun and UseJsFun callbacks to the handlers subscribed on the wrapper. DetachSink
 * disconnects it.
 */
namespace AxCryptoKitSDYCCtrlLib
{
    using CryptoKitSDYCCtrlLib;
    
    
    /// <summary>
    /// With no class interface generated, COM sees this object only as the _DCppActivexSecondEvents
    /// implementation handed to the connection point in CreateSink.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxCryptoKitSDYCCtrlEventMulticaster : _DCppActivexSecondEvents
    {
        
        /// <summary>
        /// The wrapper that receives the relayed callbacks. It is set once in the constructor, and
        /// CreateSink supplies the wrapper itself.
        /// </summary>
        private AxCryptoKitSDYCCtrl parent;

        public AxCryptoKitSDYCCtrlEventMulticaster(AxCryptoKitSDYCCtrl parent)
        {
            this.parent = parent;
        }
        
        /// <summary>
        /// Invoked by the control. Wraps the string in this namespace's event object and raises it
        /// with the wrapper as sender, so handlers never see the multicaster.
        /// </summary>
        public virtual void CallJsFun(string strFirst)
        {
            _DCppActivexSecondEvents_CallJsFunEvent e = new _DCppActivexSecondEvents_CallJsFunEvent(strFirst);
            this.parent.RaiseOnCallJsFun(this.parent, e);
        }
        
        /// <summary>
        /// Raised with a new empty EventArgs, since the control passes nothing with this callback.
        /// </summary>
        public virtual void UseJsFun()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnUseJsFun(this.parent, e);
        }
    }

    /// <summary>
    /// A separate type from the identically named class in AxCryptoKitQDGCtrlLib, so handler
    /// arguments from the two wrappers are not interchangeable. The control's string is stored
    /// unchanged.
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
    /// Must match the string given to the base constructor, since AxHost builds the control from
    /// that value; this id differs from the QDG wrapper's, so the two wrappers host different
    /// controls.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{e26f6f19-7ca8-4992-9baa-040899e1c474}")]
    [System.ComponentModel.DefaultEvent("CallJsFun")]
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    public class AxCryptoKitSDYCCtrl : System.Windows.Forms.AxHost
    {
        
        /// <summary>
        /// Assigned only in AttachInterfaces. It remains null when the control could not be created
        /// or cast, and every method then throws instead of calling it.
        /// </summary>
        private CryptoKitSDYCCtrlLib._DCppActivexSecond ocx;
        
        private AxCryptoKitSDYCCtrlEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Connection handle created in CreateSink and released in DetachSink. It is null whenever
        /// CreateSink failed before the assignment.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Delegate chains for CallJsFun and UseJsFun. A null value means no subscriber, and the
        /// Raise methods skip the call in that case.
        /// </summary>
        private _DCppActivexSecondEvents_CallJsFunEventHandler onCallJsFun;

        private System.EventHandler onUseJsFun;

        /// <summary>
        /// AxHost receives the class id here and creates the control from it later in its own
        /// lifecycle.
        /// </summary>
        public AxCryptoKitSDYCCtrl() : 
                base("e26f6f19-7ca8-4992-9baa-040899e1c474")
        {
        }

        /// <summary>
        /// Like every method below, this guards against a missing control with
        /// InvalidActiveXStateException naming the method, then returns the control's result
        /// unmodified. No argument is inspected.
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
        /// The text comes straight from the control. This wrapper stores no error state, so the
        /// result reflects only what the control holds.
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
        /// The three strings are handed over as received, and the returned integer is not
        /// interpreted here.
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
        /// The file path is not opened, checked or normalized by the wrapper. The control receives
        /// the string as given.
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
        /// Input path, output path and algorithm string all pass through unchanged, and the wrapper
        /// reports only the control's integer.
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
        
        /// <summary>
        /// As with encryption, both paths go to the control untouched.
        /// </summary>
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
        /// Forwards the PIN string directly. No field of the wrapper retains it.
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
        /// Exists only in this wrapper. It returns the control's string as is and, like the rest,
        /// throws while ocx is null.
        /// </summary>
        public virtual string GetOcxVersion()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetOcxVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetOcxVersion();
        }

        /// <summary>
        /// Called by AxHost once the control exists. Creating the multicaster and cookie happens
        /// inside a catch-all, so a control without this event interface leaves the wrapper working
        /// but the events silent.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxCryptoKitSDYCCtrlEventMulticaster(this);
                // Subscribes the multicaster to the control's _DCppActivexSecondEvents connection
                // point. After this, control callbacks reach the multicaster's CallJsFun and
                // UseJsFun methods.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(CryptoKitSDYCCtrlLib._DCppActivexSecondEvents));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// When CreateSink never set cookie, Disconnect on null throws, and the catch swallows it
        /// so teardown goes on.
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
                // The cast throws if the created control lacks _DCppActivexSecond. The exception
                // is discarded and ocx stays null, which later surfaces as
                // InvalidActiveXStateException from the first method call.
                this.ocx = ((CryptoKitSDYCCtrlLib._DCppActivexSecond)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }
        
        public event _DCppActivexSecondEvents_CallJsFunEventHandler CallJsFun
        {
            // Both accessors lock on this wrapper, so handlers added or removed from different
            // threads are not lost while Delegate.Combine and Delegate.Remove rebuild the chain.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                this.onCallJsFun = ((_DCppActivexSecondEvents_CallJsFunEventHandler)(System.Delegate.Combine(this.onCallJsFun, value)));
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                // Removing an unknown handler changes nothing. Removing the only handler returns
                // the field to null.
                this.onCallJsFun = ((_DCppActivexSecondEvents_CallJsFunEventHandler)(System.Delegate.Remove(this.onCallJsFun, value)));
            }
        }
        
        /// <summary>
        /// Handlers run in the order they were added. For example, subscribing A twice and B once
        /// makes one callback run A, A, B, and one removal of A leaves A, B.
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
        /// Reached only through the multicaster. Handlers run on the thread that delivers the
        /// callback, and any exception they throw propagates out through the multicaster.
        /// </summary>
        internal void RaiseOnCallJsFun(object sender, _DCppActivexSecondEvents_CallJsFunEvent e)
        {
            if ((this.onCallJsFun != null))
            {
                this.onCallJsFun(sender, e);
            }
        }
        
        /// <summary>
        /// With no subscribers this does nothing, so the control may fire UseJsFun before anyone
        /// listens.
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
