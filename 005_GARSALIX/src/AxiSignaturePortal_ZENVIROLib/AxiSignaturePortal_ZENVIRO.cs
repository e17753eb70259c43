/*
 * Hosts a second signature-portal ActiveX control in a Windows Forms AxHost and offers the same
 * public methods, in the same order, as the iSignaturePortalLib wrapper, but typed against
 * iSignaturePortal_ZENVIROLib. The CLSID in the attribute and in the base constructor call must
 * match for AxHost to create and identify the right native object. After creation,
 * AttachInterfaces stores the typed object in ocx, CreateSink links an event sink through a
 * cookie, and DetachSink disconnects it. Each method refuses to run while ocx is null and
 * otherwise returns the native result unchanged.
 */
namespace AxiSignaturePortal_ZENVIROLib
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
    
    
    [ClsidAttribute("{c044e18e-417c-441c-8156-91d9f5544e03}")]
    [DesignTimeVisibleAttribute(true)]
    public class AxiSignaturePortal_ZENVIRO : AxHost
    {
        
        /// <summary>
        /// Typed handle to the native control. It is null until AttachInterfaces succeeds, and each
        /// public wrapper checks for that before it calls through.
        /// </summary>
        private iSignaturePortal_ZENVIROLib._DiSignaturePortal_ZENVIRO ocx;
        
        /// <summary>
        /// Keeps the event sink alive for the lifetime of the connection made in CreateSink.
        /// </summary>
        private AxiSignaturePortal_ZENVIROEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Event-connection handle that DetachSink disconnects. It stays null when CreateSink
        /// fails.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        
        public AxiSignaturePortal_ZENVIRO() : 
                base("c044e18e-417c-441c-8156-91d9f5544e03")
        {
            // Routes AxHost's about-box request through the AboutBox wrapper, so the request is
            // checked against ocx like any other call.
            this.SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(this.AboutBox));
        }
        
        public virtual void AboutBox()
        {
            if ((this.ocx == null))
            {
                // Reports the calling member's name and marks the failure as a method invocation
                // made before the native object was attached.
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
            // The parameters reach the native method unchanged and in their declared order. Any
            // checking of user name, PIN or the other values happens inside the control.
            return this.ocx.WebRegisterKey(strUserName, strKeyPin, bJni, srtExt);
        }
        
        public virtual int WebVerifyPin(string strKeyPin)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("WebVerifyPin", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The integer comes straight from the native control and is not interpreted here.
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
            // The old and new values are passed in that order. Swapping them at the call site
            // would silently send the wrong value as the new one.
            return this.ocx.WebChangeUserPin(strOldPin, strNewPin);
        }
        
        public virtual int WebSaveUserData(string pData)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("WebSaveUserData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Paired with WebGetUserData below, which reads back through the same native object.
            // The wrapper itself keeps no copy of the data.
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
            // The setting lives only in the native control, and this class offers no way to query
            // it.
            this.ocx.WebShowInternalMsg(showMsg);
        }
        
        public virtual int WebGetErrorCode()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("WebGetErrorCode", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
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
                this.eventMulticaster = new AxiSignaturePortal_ZENVIROEventMulticaster(this);
                // Connects the multicaster to the _DiSignaturePortal_ZENVIROEvents connection
                // point on ocx. If ocx is null or that connection point is missing, the exception
                // is discarded, cookie stays unset, and the method wrappers keep working.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(iSignaturePortal_ZENVIROLib._DiSignaturePortal_ZENVIROEvents));
            }
            catch (Exception )
            {
            }
        }
        
        protected override void DetachSink()
        {
            try
            {
                // When cookie was never set, the resulting NullReferenceException is caught here,
                // so detaching does not throw.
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
                // A failed cast to _DiSignaturePortal_ZENVIRO is caught and leaves ocx null. From
                // then on, every wrapper call throws InvalidActiveXStateException.
                this.ocx = ((iSignaturePortal_ZENVIROLib._DiSignaturePortal_ZENVIRO)(this.GetOcx()));
            }
            catch (Exception )
            {
            }
        }
    }
    
    /// <summary>
    /// COM reaches this sink only through the events interface it implements. It stores its host
    /// and has no members of its own.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class AxiSignaturePortal_ZENVIROEventMulticaster : iSignaturePortal_ZENVIROLib._DiSignaturePortal_ZENVIROEvents
    {
        
        private AxiSignaturePortal_ZENVIRO parent;
        
        public AxiSignaturePortal_ZENVIROEventMulticaster(AxiSignaturePortal_ZENVIRO parent)
        {
            this.parent = parent;
        }
    }
}
