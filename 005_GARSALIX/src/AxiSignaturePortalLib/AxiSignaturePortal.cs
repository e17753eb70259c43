/*
 * Exposes a native ActiveX control to Windows Forms code by hosting it in an AxHost and passing
 * each method call through to it. Once the host creates the native object, AttachInterfaces casts
 * it to _DiSignaturePortal and stores it in ocx. CreateSink then registers an event sink through a
 * connection-point cookie, and DetachSink releases that cookie. Every public method first checks
 * ocx and throws InvalidActiveXStateException while it is null, so the wrappers work only after
 * the control has been created and attached. Arguments and results pass through unchanged, with no
 * conversion or validation here.
 */
namespace AxiSignaturePortalLib
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
    
    
    /// <summary>
    /// Host for the control with this CLSID. It differs only in its last digit from the _ZENVIRO
    /// variant, and the same value must also appear in the base constructor call.
    /// </summary>
    [ClsidAttribute("{c044e18e-417c-441c-8156-91d9f5544e02}")]
    [DesignTimeVisibleAttribute(true)]
    public class AxiSignaturePortal : AxHost
    {
        
        /// <summary>
        /// Typed reference to the native control. Only AttachInterfaces assigns it, and it stays
        /// null until that cast succeeds; that null state is what every wrapper method tests before
        /// it delegates.
        /// </summary>
        private iSignaturePortalLib._DiSignaturePortal ocx;
        
        /// <summary>
        /// Sink object registered with the control's event connection point. Holding it in a field
        /// keeps it reachable for as long as the connection exists.
        /// </summary>
        private AxiSignaturePortalEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Handle for the event connection. DetachSink uses it to disconnect, and it stays null if
        /// CreateSink failed before assigning it.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        
        public AxiSignaturePortal() : 
                base("c044e18e-417c-441c-8156-91d9f5544e02")
        {
            // The delegate lets AxHost's built-in about-box support open the control's About
            // dialog by calling the AboutBox wrapper below, so that path gets the same null check
            // as a direct call.
            this.SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(this.AboutBox));
        }
        
        public virtual void AboutBox()
        {
            if ((this.ocx == null))
            {
                // The exception carries the member name and the MethodInvoke kind, so the message
                // identifies which call was made before the native control was available.
                throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }
        
        public virtual string WebRegisterKey(string strUserName, string strKeyPin, int bJni, string srtExt)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("WebRegisterKey", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // All four arguments are forwarded in the same order and unchanged. The returned
            // string comes back exactly as the control produced it.
            return this.ocx.WebRegisterKey(strUserName, strKeyPin, bJni, srtExt);
        }
        
        public virtual int WebVerifyPin(string strKeyPin)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("WebVerifyPin", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The integer result is not checked here; any status codes it carries are defined by
            // the native control.
            return this.ocx.WebVerifyPin(strKeyPin);
        }
        
        public virtual string Web3DesCrypt(string pCryptData, string pKeyPin)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Web3DesCrypt", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Web3DesCrypt(pCryptData, pKeyPin);
        }
        
        public virtual string WebGetUserName(string strKeyPin)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("WebGetUserName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.WebGetUserName(strKeyPin);
        }
        
        public virtual string WebHashData(string pHashData)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("WebHashData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.WebHashData(pHashData);
        }
        
        public virtual string WebGetKeySn()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("WebGetKeySn", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.WebGetKeySn();
        }
        
        public virtual int WebChangeUserPin(string strOldPin, string strNewPin)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("WebChangeUserPin", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.WebChangeUserPin(strOldPin, strNewPin);
        }
        
        public virtual int WebSaveUserData(string pData)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("WebSaveUserData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.WebSaveUserData(pData);
        }
        
        public virtual string WebGetUserData()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("WebGetUserData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.WebGetUserData();
        }
        
        public virtual int WebKeyExist()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("WebKeyExist", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.WebKeyExist();
        }
        
        public virtual void WebShowInternalMsg(bool showMsg)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("WebShowInternalMsg", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The flag goes to the control as a plain bool. Nothing in this class tracks the
            // setting, so callers cannot read the current value back through the wrapper.
            this.ocx.WebShowInternalMsg(showMsg);
        }
        
        public virtual int WebGetErrorCode()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("WebGetErrorCode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The wrapper adds no error tracking of its own, so this returns only what the native
            // control reports.
            return this.ocx.WebGetErrorCode();
        }
        
        public virtual string WebGet_IDEID()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("WebGet_IDEID", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.WebGet_IDEID();
        }
        
        public virtual string WebGet_CPUID()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("WebGet_CPUID", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.WebGet_CPUID();
        }
        
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxiSignaturePortalEventMulticaster(this);
                // The cookie connects the multicaster to the _DiSignaturePortalEvents connection
                // point on ocx. If ocx is null or the connection cannot be made, the constructor
                // throws and the catch discards the exception. In that case cookie stays unset,
                // while the method wrappers still work normally.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(iSignaturePortalLib._DiSignaturePortalEvents));
            }
            catch (Exception )
            {
            }
        }
        
        protected override void DetachSink()
        {
            try
            {
                // If CreateSink never assigned cookie, this throws a NullReferenceException, which
                // the catch absorbs. Detaching therefore never raises an error to the host.
                this.cookie.Disconnect();
            }
            catch (Exception )
            {
            }
        }
        
        protected override void AttachInterfaces()
        {
            try
            {
                // GetOcx returns the live native object. If it does not implement
                // _DiSignaturePortal, the cast throws and the catch discards it, leaving ocx null
                // so that later wrapper calls throw InvalidActiveXStateException.
                this.ocx = ((iSignaturePortalLib._DiSignaturePortal)(this.GetOcx()));
            }
            catch (Exception )
            {
            }
        }
    }
    
    /// <summary>
    /// Sink handed to the connection point. With ClassInterfaceType.None, COM sees it only through
    /// the events interface it implements. It holds a reference to the owning host and declares no
    /// other members.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class AxiSignaturePortalEventMulticaster : iSignaturePortalLib._DiSignaturePortalEvents
    {
        
        private AxiSignaturePortal parent;
        
        public AxiSignaturePortalEventMulticaster(AxiSignaturePortal parent)
        {
            this.parent = parent;
        }
    }
}
