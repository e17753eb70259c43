/*
 * Hosts the ActiveX security control with the given CLSID in Windows Forms and forwards a set of
 * SOF_ calls to its _DRacloudSecCtrl interface. These cover login and logout, certificate export
 * and inspection, signing and verification of text or base64 data, public and private key
 * encryption, random generation, device and key status, and several GUI calls. Every method first
 * checks ocx and throws InvalidActiveXStateException naming itself while the control is not
 * attached, then returns the control's result unchanged. AxHost drives the lifecycle:
 * AttachInterfaces fills ocx, CreateSink connects an AxRacloudSecCtrlEventMulticaster to the
 * control's event interface through a connection point cookie, and DetachSink disconnects it.
 */
using System;
using System.ComponentModel;
using RacloudSecCtrlLib;
namespace AxRacloudSecCtrlLib
{
    [DesignTimeVisible(true)]
    [System.Windows.Forms.AxHost.ClsidAttribute("{acd21a1b-cf6f-4aa4-94a5-56a5c90f896a}")]
    public class AxRacloudSecCtrl : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Typed view of the control, set in AttachInterfaces; while it is null, every wrapper
        /// method throws.
        /// </summary>
        private _DRacloudSecCtrl ocx = null;
        /// <summary>
        /// Event sink object created in CreateSink and kept referenced for as long as the
        /// connection lives.
        /// </summary>
        private AxRacloudSecCtrlEventMulticaster eventMulticaster = null;
        /// <summary>
        /// Handle for the event connection; DetachSink needs it to disconnect, and it stays null if
        /// CreateSink failed.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie = null;
        public AxRacloudSecCtrl()
                    :
                base("acd21a1b-cf6f-4aa4-94a5-56a5c90f896a")
        {
            // Registers AboutBox with AxHost, so the host's About command calls into the control.
            SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(AboutBox));
        }
        /// <summary>
        /// Shows the control's own about box; like every method here, it throws if the control is
        /// not attached yet.
        /// </summary>
        public virtual void AboutBox()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AboutBox();
        }
        /// <summary>
        /// Passes the container name and password straight to the control; nothing is checked,
        /// trimmed or kept here, and the Boolean result is returned as the control reports it.
        /// </summary>
        public virtual System.Boolean SOF_Login(System.String containerName, System.String password)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_Login", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SOF_Login(containerName, password);
        }
        /// <summary>
        /// Returns the control's result directly; no state in this wrapper changes.
        /// </summary>
        public virtual System.Boolean SOF_Logout()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_Logout", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SOF_Logout();
        }
        /// <summary>
        /// Both certificate exports take only a container name and return the control's string as
        /// is; this wrapper does not decode it.
        /// </summary>
        public virtual System.String SOF_ExportUserCert(System.String containerName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_ExportUserCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SOF_ExportUserCert(containerName);
        }
        public virtual System.String SOF_ExportExChangeUserCert(System.String containerName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_ExportExChangeUserCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SOF_ExportExChangeUserCert(containerName);
        }
        /// <summary>
        /// Passes the container name and input text to the control and returns its string
        /// unchanged; no encoding, hashing or checks happen on this side.
        /// </summary>
        public virtual System.String SOF_SignData(System.String containerName, System.String inData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_SignData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SOF_SignData(containerName, inData);
        }
        /// <summary>
        /// infoType is an integer selector whose meaning is defined by the control; it is forwarded
        /// without range checks.
        /// </summary>
        public virtual System.String SOF_GetCertInfo(System.String cert, System.Int32 infoType)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GetCertInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SOF_GetCertInfo(cert, infoType);
        }
        /// <summary>
        /// Takes an OID string where SOF_GetCertInfo takes an integer; both the certificate and the
        /// OID are forwarded unchanged.
        /// </summary>
        public virtual System.String SOF_GetCertInfoByOid(System.String cert, System.String oid)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GetCertInfoByOid", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SOF_GetCertInfoByOid(cert, oid);
        }
        /// <summary>
        /// The encryption calls take a certificate string while the decryption calls take certID;
        /// both kinds are forwarded as given and not converted into each other here.
        /// </summary>
        public virtual System.String SOF_PubKeyEncrypt(System.String cert, System.String inData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_PubKeyEncrypt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SOF_PubKeyEncrypt(cert, inData);
        }
        public virtual System.String SOF_PriKeyDecrypt(System.String certID, System.String inData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_PriKeyDecrypt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SOF_PriKeyDecrypt(certID, inData);
        }
        /// <summary>
        /// The LongData pair has the same signatures as the plain pair; this wrapper adds no
        /// splitting of its own, so any difference lies in the control.
        /// </summary>
        public virtual System.String SOF_PubKeyEncryptLongData(System.String cert, System.String inData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_PubKeyEncryptLongData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SOF_PubKeyEncryptLongData(cert, inData);
        }
        public virtual System.String SOF_PriKeyDecryptLongData(System.String certID, System.String inData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_PriKeyDecryptLongData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SOF_PriKeyDecryptLongData(certID, inData);
        }
        public virtual System.String SOF_GetDeviceInfo()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GetDeviceInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SOF_GetDeviceInfo();
        }
        /// <summary>
        /// randomLen is forwarded unchecked, so zero or negative values reach the control as is.
        /// </summary>
        public virtual System.String SOF_GenRandom(System.Int32 randomLen)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GenRandom", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SOF_GenRandom(randomLen);
        }
        /// <summary>
        /// SOF_CheckUsbKeyConnected and SOF_CheckKeyConnected are separate control calls with the
        /// same shape; this wrapper keeps no connection state, so each query goes to the control.
        /// </summary>
        public virtual System.Boolean SOF_CheckUsbKeyConnected()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_CheckUsbKeyConnected", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SOF_CheckUsbKeyConnected();
        }
        public virtual System.String SOF_GetKeyType()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GetKeyType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SOF_GetKeyType();
        }
        /// <summary>
        /// Takes only a password, unlike SOF_Login, and returns a string rather than a Boolean.
        /// </summary>
        public virtual System.String SOF_LoginGetKeyType(System.String password)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_LoginGetKeyType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SOF_LoginGetKeyType(password);
        }
        public virtual System.Boolean SOF_VerifySignedData(System.String cert, System.String inData, System.String signData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_VerifySignedData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SOF_VerifySignedData(cert, inData, signData);
        }
        /// <summary>
        /// The input parameter is named as base64 text, so callers pass bytes already encoded as a
        /// string; no encoding or decoding happens in this wrapper.
        /// </summary>
        public virtual System.String SOF_SignByteArrayData(System.String containerName, System.String inDataBase64)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_SignByteArrayData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SOF_SignByteArrayData(containerName, inDataBase64);
        }
        public virtual System.Boolean SOF_VerifySignedByteArrayData(System.String cert, System.String inDataBase64, System.String signData)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_VerifySignedByteArrayData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SOF_VerifySignedByteArrayData(cert, inDataBase64, signData);
        }
        /// <summary>
        /// The Gui methods take no arguments and return only a Boolean, so nothing they collect
        /// passes through this wrapper.
        /// </summary>
        public virtual System.Boolean SOF_ChangeUserPasswordGui()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_ChangeUserPasswordGui", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SOF_ChangeUserPasswordGui();
        }
        /// <summary>
        /// Returns an integer where SOF_GetKeyType returns a string; both values come straight from
        /// the control.
        /// </summary>
        public virtual System.Int32 SOF_GetKeyTypeIndex()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GetKeyTypeIndex", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SOF_GetKeyTypeIndex();
        }
        public virtual System.Boolean SOF_Reset()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_Reset", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SOF_Reset();
        }
        public virtual System.Boolean SOF_CheckKeyConnected()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_CheckKeyConnected", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SOF_CheckKeyConnected();
        }
        public virtual System.Boolean SOF_TokenLoginGui()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_TokenLoginGui", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SOF_TokenLoginGui();
        }
        public virtual System.Boolean SOF_QrLoginGui()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_QrLoginGui", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SOF_QrLoginGui();
        }
        public virtual System.Boolean SOF_UKeyLoginGui()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_UKeyLoginGui", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SOF_UKeyLoginGui();
        }
        public virtual System.Boolean SOF_LoginGui()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_LoginGui", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SOF_LoginGui();
        }
        /// <summary>
        /// AxHost calls this to hook up events. The multicaster is built with this wrapper as its
        /// parent, and the cookie then connects it to the control's _DRacloudSecCtrlEvents
        /// connection point through ocx, so the connection depends on AttachInterfaces having set
        /// ocx.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxRacloudSecCtrlEventMulticaster(this);
                // If this constructor throws, for example because ocx is null or the control
                // offers no such connection point, the exception is discarded and cookie is not
                // assigned.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(_DRacloudSecCtrlEvents));
            }
            catch
            {
            }
        }
        /// <summary>
        /// Undoes CreateSink by disconnecting the cookie. If the sink was never connected, cookie
        /// is null and the resulting exception is discarded, so detaching never throws from here.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Fills ocx from GetOcx. If the object does not support _DRacloudSecCtrl, the cast fails,
        /// the exception is discarded, and ocx stays null, so every wrapper method throws
        /// InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((_DRacloudSecCtrl)(this.GetOcx()));
            }
            catch
            {
            }
        }
    }
}
