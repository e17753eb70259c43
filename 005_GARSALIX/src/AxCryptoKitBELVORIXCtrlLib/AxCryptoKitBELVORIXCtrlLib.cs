/*
 * Hosts a COM control in Windows Forms by deriving from AxHost and wrapping each control call in a
 * checked pass-through to the control's interface. AxHost drives the lifecycle. The control is
 * created from the CLSID given to the base constructor, AttachInterfaces caches its interface in
 * ocx, and CreateSink connects an event sink to the control's connection point. Callbacks from the
 * control reach the sink class, which wraps any arguments and calls the host's internal Raise
 * methods. Those methods invoke the handlers subscribed through the public events. Every wrapper
 * method throws InvalidActiveXStateException while ocx is null, which is the case before
 * attachment or after attachment failed.
 */
namespace AxCryptoKitBELVORIXCtrlLib
{
    using CryptoKitBELVORIXCtrlLib;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// Receives callbacks from the control through the events interface and relays them to the
    /// owning host. ClassInterfaceType.None means COM sees only the implemented events interface
    /// and no generated class interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxCryptoKitBELVORIXCtrlEventMulticaster : _DCppActivexSecondEvents
    {
        /// <summary>
        /// The host that every event is forwarded to. It is set once in the constructor and is also
        /// used as the sender of each forwarded event.
        /// </summary>
        private AxCryptoKitBELVORIXCtrl parent;

        public AxCryptoKitBELVORIXCtrlEventMulticaster(AxCryptoKitBELVORIXCtrl parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Wraps the string from the control in an event object so handlers receive it as one
        /// argument. The host, not this sink, is passed as sender, so handlers see the control they
        /// subscribed to.
        /// </summary>
        public virtual void CallJsFun(string strFirst)
        {
            _DCppActivexSecondEvents_CallJsFunEvent e = new _DCppActivexSecondEvents_CallJsFunEvent(strFirst);
            this.parent.RaiseOnCallJsFun(this.parent, e);
        }

        /// <summary>
        /// This callback carries no data, so a new empty EventArgs is passed along.
        /// </summary>
        public virtual void UseJsFun()
        {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnUseJsFun(this.parent, e);
        }
    }

    /// <summary>
    /// The CLSID in this attribute and the one passed to the base constructor name the same COM
    /// class, so changing one without the other makes them disagree.
    /// </summary>
    [DefaultEvent("CallJsFun"), DesignTimeVisible(true), AxHost.Clsid("{e26f6f19-7ca8-4992-9baa-038a99e1c474}")]
    public class AxCryptoKitBELVORIXCtrl : AxHost
    {
        /// <summary>
        /// Backing delegate for CallJsFun. It is null while nobody is subscribed, which
        /// RaiseOnCallJsFun checks before invoking.
        /// </summary>
        private _DCppActivexSecondEvents_CallJsFunEventHandler CallJsFunEvent;
        /// <summary>
        /// Typed interface of the hosted control, cached by AttachInterfaces. It is null until
        /// then, or if the cast fails, and each wrapper method tests it before calling.
        /// </summary>
        private CryptoKitBELVORIXCtrlLib._DCppActivexSecond ocx;
        private AxCryptoKitBELVORIXCtrlEventMulticaster eventMulticaster;
        /// <summary>
        /// Connection between the control's event point and the sink. It is made in CreateSink and
        /// released in DetachSink.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// Backing delegate for UseJsFun. It is null until the first handler is added and again
        /// after the last is removed.
        /// </summary>
        private EventHandler UseJsFunEvent;

        public event _DCppActivexSecondEvents_CallJsFunEventHandler CallJsFun
        {
            // Synchronized locks on this instance, so two threads subscribing at once cannot both
            // read the old list and lose one handler when writing back the result of Combine.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.CallJsFunEvent = (_DCppActivexSecondEvents_CallJsFunEventHandler) Delegate.Combine(this.CallJsFunEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Delegate.Remove drops the last matching occurrence of the handler. Removing a
                // handler that was never added leaves the list unchanged, and removing the only
                // one sets the field back to null.
                this.CallJsFunEvent = (_DCppActivexSecondEvents_CallJsFunEventHandler) Delegate.Remove(this.CallJsFunEvent, value);
            }
        }

        public event EventHandler UseJsFun
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.UseJsFunEvent = (EventHandler) Delegate.Combine(this.UseJsFunEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.UseJsFunEvent = (EventHandler) Delegate.Remove(this.UseJsFunEvent, value);
            }
        }

        /// <summary>
        /// The base constructor receives the CLSID without braces, and AxHost uses it to create the
        /// control.
        /// </summary>
        public AxCryptoKitBELVORIXCtrl() : base("e26f6f19-7ca8-4992-9baa-038a99e1c474")
        {
        }

        /// <summary>
        /// Called by AxHost once the control exists. If GetOcx throws, or returns an object that
        /// does not implement the interface, the exception is discarded and ocx stays null. Later
        /// calls then throw InvalidActiveXStateException rather than anything failing here.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = (CryptoKitBELVORIXCtrlLib._DCppActivexSecond) base.GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Relies on ocx having been set first, because the cookie connects the sink to that
        /// object. Any failure is discarded, so method calls still work but no events are
        /// delivered.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxCryptoKitBELVORIXCtrlEventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(CryptoKitBELVORIXCtrlLib._DCppActivexSecondEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Disconnecting stops the control from calling the sink. If CreateSink failed, cookie is
        /// null, and the exception from this call is discarded like any other.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Each wrapper below follows one pattern. It checks ocx and throws with its own name if
        /// ocx is missing; otherwise it passes its arguments to the control unchanged and returns
        /// the control's result unchanged.
        /// </summary>
        public virtual string DecryptMsgCMSEnvelopeEx(string bstrEnvelope)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DecryptMsgCMSEnvelopeEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DecryptMsgCMSEnvelopeEx(bstrEnvelope);
        }

        public virtual string DecryptP7MsgCMSEnvelopeEx(string bstrEnvelope)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DecryptP7MsgCMSEnvelopeEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DecryptP7MsgCMSEnvelopeEx(bstrEnvelope);
        }

        /// <summary>
        /// The int result comes straight from the control, and this wrapper gives it no meaning of
        /// its own.
        /// </summary>
        public virtual int DecryptFileCMSEnvelopeEx(string bstrEncryptedFile, string bstrPlainTextFile)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DecryptFileCMSEnvelopeEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DecryptFileCMSEnvelopeEx(bstrEncryptedFile, bstrPlainTextFile);
        }

        public virtual string EncryptMsgCMSEnvelopeEx(string bstrMessage, string bstrEncryptCert)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("EncryptMsgCMSEnvelopeEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EncryptMsgCMSEnvelopeEx(bstrMessage, bstrEncryptCert);
        }

        public virtual int EncryptFileCMSEnvelopeEx(string inFilePath, string outFilePath, string bstrEncryptAlg)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("EncryptFileCMSEnvelopeEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.EncryptFileCMSEnvelopeEx(inFilePath, outFilePath, bstrEncryptAlg);
        }

        public virtual string GetDevKeyNumInfo()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetDevKeyNumInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDevKeyNumInfo();
        }

        public virtual string GetEncryptCertInfo(string infoTypeID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetEncryptCertInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetEncryptCertInfo(infoTypeID);
        }

        /// <summary>
        /// Like every wrapper, this throws when ocx is null, so it cannot describe a failure that
        /// happened during attachment.
        /// </summary>
        public virtual string GetLastErrorDesc()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetLastErrorDesc", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetLastErrorDesc();
        }

        public virtual string GetSignCertInfo(string infoTypeID)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetSignCertInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSignCertInfo(infoTypeID);
        }

        /// <summary>
        /// Internal, so only code in this assembly, such as the sink, can raise the event. With no
        /// subscribers the call does nothing.
        /// </summary>
        internal void RaiseOnCallJsFun(object sender, _DCppActivexSecondEvents_CallJsFunEvent e)
        {
            if (this.CallJsFunEvent != null)
            {
                // Handlers run in the order they were added. An exception thrown by one skips the
                // rest and propagates back through the sink.
                this.CallJsFunEvent(sender, e);
            }
        }

        internal void RaiseOnUseJsFun(object sender, EventArgs e)
        {
            if (this.UseJsFunEvent != null)
            {
                this.UseJsFunEvent(sender, e);
            }
        }

        /// <summary>
        /// The file path is passed through as given. Opening and reading the file, and any error
        /// that follows, belong to the control.
        /// </summary>
        public virtual string SignFilePKCS1(string bstrSourceFile)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SignFilePKCS1", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SignFilePKCS1(bstrSourceFile);
        }

        public virtual string SignFilePKCS7Detached(string bstrSourceFile)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SignFilePKCS7Detached", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SignFilePKCS7Detached(bstrSourceFile);
        }

        public virtual string SignMsgPKCS1(string bstrSourceData)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SignMsgPKCS1", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SignMsgPKCS1(bstrSourceData);
        }

        public virtual string SignMsgPKCS7(string bstrSourceData)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SignMsgPKCS7", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SignMsgPKCS7(bstrSourceData);
        }

        /// <summary>
        /// The PIN string is handed to the control as is; this wrapper neither checks nor keeps it.
        /// </summary>
        public virtual int verifyPIN(string passWord)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("verifyPIN", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.verifyPIN(passWord);
        }

        public virtual int VerifyFileSignaturePKCS1(string bSignature, string bstrSourceFile, string bstrCertData)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("VerifyFileSignaturePKCS1", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VerifyFileSignaturePKCS1(bSignature, bstrSourceFile, bstrCertData);
        }

        public virtual int VerifyFileSignaturePKCS7Detached(string bSignature, string bstrSourceFile)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("VerifyFileSignaturePKCS7Detached", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VerifyFileSignaturePKCS7Detached(bSignature, bstrSourceFile);
        }

        public virtual int VerifyMsgSignaturePKCS1(string bSignature, string bstrSourceData, string bstrCertData)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("VerifyMsgSignaturePKCS1", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VerifyMsgSignaturePKCS1(bSignature, bstrSourceData, bstrCertData);
        }

        public virtual int VerifyNoMsgSignaturePKCS7Attached(string bSignature, string bstrSourceData)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("VerifyNoMsgSignaturePKCS7Attached", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VerifyNoMsgSignaturePKCS7Attached(bSignature, bstrSourceData);
        }

        /// <summary>
        /// Takes only the signature, unlike the detached and PKCS1 variants, which also take the
        /// source data or file.
        /// </summary>
        public virtual int VerifyMsgSignaturePKCS7Attached(string bSignature)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("VerifyMsgSignaturePKCS7Attached", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VerifyMsgSignaturePKCS7Attached(bSignature);
        }

        /// <summary>
        /// The three filters go to the control unchanged. This wrapper does not validate them,
        /// combine them or treat empty strings specially.
        /// </summary>
        public virtual int SelectCertificate(string subjectDNFilter, string issuerDNFilter, string serialNumFilter)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SelectCertificate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SelectCertificate(subjectDNFilter, issuerDNFilter, serialNumFilter);
        }

        public virtual int SelectEncryptCertificate(string subjectDNFilter, string issuerDNFilter, string serialNumFilter)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SelectEncryptCertificate", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SelectEncryptCertificate(subjectDNFilter, issuerDNFilter, serialNumFilter);
        }
    }

    /// <summary>
    /// Argument object for CallJsFun. It holds the one string the control passed, in a public field
    /// that handlers read directly.
    /// </summary>
    public class _DCppActivexSecondEvents_CallJsFunEvent
    {
        public string strFirst;

        public _DCppActivexSecondEvents_CallJsFunEvent(string strFirst)
        {
            this.strFirst = strFirst;
        }
    }
}
