/*
 * Lets a Windows Forms form host a COM control through AxHost, with each public method forwarding
 * to the control's dispatch interface once it is attached. The base constructor supplies the
 * CLSID, AttachInterfaces stores the typed interface, and CreateSink registers a sink object on
 * the control's event connection point. Control callbacks flow from the sink into internal Raise
 * methods and then to subscribers of the CallJsFun and UseJsFun events. Until ocx is set, every
 * forwarding method throws InvalidActiveXStateException naming itself.
 */
namespace AxCryptoKitJNSCtrlLib
{
    using CryptoKitJNSCtrlLib;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// Implements the control's events interface so the control can call into .NET.
    /// ClassInterfaceType.None keeps COM from seeing any members beyond that interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxCryptoKitJNSCtrlEventMulticaster : _DCppActivexSecondEvents
    {
        /// <summary>
        /// Owning host; every callback is relayed to it, and it doubles as the sender handlers
        /// receive.
        /// </summary>
        private AxCryptoKitJNSCtrl parent;

        public AxCryptoKitJNSCtrlEventMulticaster(AxCryptoKitJNSCtrl parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// The control's string argument is packed into an event object, and the host is raised as
        /// sender so handlers can identify the control.
        /// </summary>
        public virtual void CallJsFun(string strFirst)
        {
            _DCppActivexSecondEvents_CallJsFunEvent e = new _DCppActivexSecondEvents_CallJsFunEvent(strFirst);
            this.parent.RaiseOnCallJsFun(this.parent, e);
        }

        /// <summary>
        /// No data arrives with this callback, so handlers get an empty EventArgs.
        /// </summary>
        public virtual void UseJsFun()
        {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnUseJsFun(this.parent, e);
        }
    }

    /// <summary>
    /// The CLSID here must match the string given to the base constructor, since both identify the
    /// control to create.
    /// </summary>
    [DefaultEvent("CallJsFun"), DesignTimeVisible(true), AxHost.Clsid("{e26f6f19-7ca8-4992-9baa-65d799e1c474}")]
    public class AxCryptoKitJNSCtrl : AxHost
    {
        /// <summary>
        /// Subscriber list for CallJsFun; null means no handlers, and the raise method skips
        /// invocation in that case.
        /// </summary>
        private _DCppActivexSecondEvents_CallJsFunEventHandler CallJsFunEvent;
        /// <summary>
        /// Cached typed interface of the control, written by AttachInterfaces and read by every
        /// forwarding method; null means the control is not usable yet.
        /// </summary>
        private CryptoKitJNSCtrlLib._DCppActivexSecond ocx;
        /// <summary>
        /// Held in a field so the sink object remains referenced for as long as the connection uses
        /// it.
        /// </summary>
        private AxCryptoKitJNSCtrlEventMulticaster eventMulticaster;
        /// <summary>
        /// Cookie returned when the sink is connected; DetachSink uses it to disconnect.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        private EventHandler UseJsFunEvent;

        public event _DCppActivexSecondEvents_CallJsFunEventHandler CallJsFun
        {
            // Instance-level Synchronized makes each add and remove run under a lock on this
            // object, so concurrent changes to the handler list are applied one at a time.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.CallJsFunEvent = (_DCppActivexSecondEvents_CallJsFunEventHandler) Delegate.Combine(this.CallJsFunEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.CallJsFunEvent = (_DCppActivexSecondEvents_CallJsFunEventHandler) Delegate.Remove(this.CallJsFunEvent, value);
            }
        }

        public event EventHandler UseJsFun
        {
            // Same locking as CallJsFun, keeping the read, combine and write of UseJsFunEvent
            // atomic against other subscribers.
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
        /// Passes the CLSID without braces to AxHost, which creates the control from it.
        /// </summary>
        public AxCryptoKitJNSCtrl() : base("e26f6f19-7ca8-4992-9baa-65d799e1c474")
        {
        }

        /// <summary>
        /// AxHost calls this after creating the control. A failed cast or GetOcx error is
        /// swallowed, leaving ocx null, so the failure surfaces later as
        /// InvalidActiveXStateException from the first method call.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = (CryptoKitJNSCtrlLib._DCppActivexSecond) base.GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Creates the sink and connects it to ocx for the events interface type. If anything
        /// throws, for example because ocx is null, the error is discarded and the host runs
        /// without events.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxCryptoKitJNSCtrlEventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(CryptoKitJNSCtrlLib._DCppActivexSecondEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Releases the event connection. A null cookie after a failed CreateSink makes this throw,
        /// and that exception is discarded.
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
        /// Forwarding methods share one shape: guard on ocx, then pass the arguments straight to
        /// the control and return exactly what it returns.
        /// </summary>
        public virtual string DecryptMsgCMSEnvelopeEx(string bstrEnvelope)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DecryptMsgCMSEnvelopeEx", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.DecryptMsgCMSEnvelopeEx(bstrEnvelope);
        }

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

        /// <summary>
        /// All three strings are forwarded unchanged, including the algorithm name; choosing or
        /// checking the algorithm is left to the control.
        /// </summary>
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
        /// Subject to the same ocx guard as the other methods, so it is only available once the
        /// control is attached.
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
        /// Only the sink calls this. If no handler is subscribed the event is dropped silently.
        /// </summary>
        internal void RaiseOnCallJsFun(object sender, _DCppActivexSecondEvents_CallJsFunEvent e)
        {
            if (this.CallJsFunEvent != null)
            {
                // A multicast call runs the handlers in subscription order; if one throws, the
                // later ones do not run.
                this.CallJsFunEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises UseJsFun with the sender and arguments the sink supplies; nothing happens when
        /// the list is null.
        /// </summary>
        internal void RaiseOnUseJsFun(object sender, EventArgs e)
        {
            if (this.UseJsFunEvent != null)
            {
                this.UseJsFunEvent(sender, e);
            }
        }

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
        /// The password string passes straight to the control; its int result is returned without
        /// interpretation.
        /// </summary>
        public virtual int verifyPIN(string passWord)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("verifyPIN", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.verifyPIN(passWord);
        }

        /// <summary>
        /// Signature, source file path and certificate data are forwarded in that order, and the
        /// control's int result is returned as is.
        /// </summary>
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

        public virtual int VerifyMsgSignaturePKCS7Attached(string bSignature)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("VerifyMsgSignaturePKCS7Attached", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.VerifyMsgSignaturePKCS7Attached(bSignature);
        }

        /// <summary>
        /// The filter strings are not checked or altered here; the control applies them and returns
        /// an int.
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
    /// Carries the single string from the CallJsFun callback to handlers through a public field.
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
