/*
 * Wraps a second ActiveX control for Windows Forms in the same way as AxSecNdjz: AxHost creates
 * the COM object from the class id given to the base constructor, AttachInterfaces stores it as
 * _DSecSz in ocx, and every wrapper method throws InvalidActiveXStateException while ocx is null
 * or otherwise forwards its arguments and returns the control's result. CreateSink subscribes an
 * AxSecSzEventMulticaster to _DSecSzEvents through a cookie that DetachSink disconnects.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Security;
using System.Runtime.InteropServices;


namespace AxSecSzLib
{
    /// <summary>
    /// Must name the same class id as the base constructor call below, written with braces here and
    /// without them there.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{2d603a7f-2713-4bb7-8638-d2c74cd63364}"), DesignTimeVisible(true)]
	public class AxSecSz : System.Windows.Forms.AxHost
	{
        /// <summary>
        /// Null until AttachInterfaces casts successfully; each wrapper checks it before
        /// forwarding.
        /// </summary>
        private SecSzLib._DSecSz ocx;
        private AxSecSzEventMulticaster eventMulticaster;
		/// <summary>
		/// Set by CreateSink and disconnected by DetachSink; null if the connection attempt threw.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;
		
		public AxSecSz() : base("2d603a7f-2713-4bb7-8638-d2c74cd63364")
		{
		}
		
		/// <summary>
		/// Unlike AxSecNdjz.SOF_Login, this takes a container name and password with no
		/// by-reference retry count, and returns only the control's bool.
		/// </summary>
		public virtual bool SOF_Login(string containerName, string password)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SOF_Login", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SOF_Login(containerName, password);
		}
		
		public virtual bool SOF_Logout()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SOF_Logout", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SOF_Logout();
		}
		
		public virtual string SOF_ExportUserCert(string containerName)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SOF_ExportUserCert", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SOF_ExportUserCert(containerName);
		}
		
		public virtual string SOF_ExportExChangeUserCert(string containerName)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SOF_ExportExChangeUserCert", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SOF_ExportExChangeUserCert(containerName);
		}
		
		/// <summary>
		/// No separate length argument here, unlike AxSecNdjz.SOF_SignData; the string is forwarded
		/// as is.
		/// </summary>
		public virtual string SOF_SignData(string containerName, string inData)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SOF_SignData", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SOF_SignData(containerName, inData);
		}
		
		public virtual string SOF_GetCertInfo(string cert, int infoType)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SOF_GetCertInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SOF_GetCertInfo(cert, infoType);
		}
		
		public virtual string SOF_GetCertInfoByOid(string cert, string oid)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SOF_GetCertInfoByOid", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SOF_GetCertInfoByOid(cert, oid);
		}
		
		public virtual string SOF_PubKeyEncrypt(string cert, string inData)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SOF_PubKeyEncrypt", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SOF_PubKeyEncrypt(cert, inData);
		}
		
		public virtual string SOF_PriKeyDecrypt(string certID, string inData)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SOF_PriKeyDecrypt", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SOF_PriKeyDecrypt(certID, inData);
		}
		
		public virtual string SOF_PubKeyEncryptLongData(string cert, string inData)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SOF_PubKeyEncryptLongData", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SOF_PubKeyEncryptLongData(cert, inData);
		}
		
		public virtual string SOF_PriKeyDecryptLongData(string certID, string inData)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SOF_PriKeyDecryptLongData", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SOF_PriKeyDecryptLongData(certID, inData);
		}
		
		public virtual string SOF_GetDeviceInfoOnUsbKey()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SOF_GetDeviceInfoOnUsbKey", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SOF_GetDeviceInfoOnUsbKey();
		}
		
		public virtual string SOF_GenRandom(int randomLen)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SOF_GenRandom", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SOF_GenRandom(randomLen);
		}
		
		/// <summary>
		/// Returns the control's bool as is; no connection state is cached here, so each call asks
		/// the control again.
		/// </summary>
		public virtual bool SOF_IsDeviceConnect()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SOF_IsDeviceConnect", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SOF_IsDeviceConnect();
		}
		
		public virtual string SOF_GetKeyType()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SOF_GetKeyType", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SOF_GetKeyType();
		}
		
		/// <summary>
		/// The password goes to the control and its string result comes back unchanged; this class
		/// keeps no login state of its own.
		/// </summary>
		public virtual string SOF_LoginGetKeyType(string password)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SOF_LoginGetKeyType", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SOF_LoginGetKeyType(password);
		}
		
		public virtual bool SOF_VerifySignedData(string cert, string inData, string signData)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SOF_VerifySignedData", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SOF_VerifySignedData(cert, inData, signData);
		}
		
		/// <summary>
		/// inDataBase64 is forwarded as a string; the wrapper neither decodes nor checks it, so
		/// malformed input reaches the control.
		/// </summary>
		public virtual string SOF_SignByteArrayData(string containerName, string inDataBase64)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SOF_SignByteArrayData", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SOF_SignByteArrayData(containerName, inDataBase64);
		}
		
		public virtual bool SOF_VerifySignedByteArrayData(string cert, string inDataBase64, string signData)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SOF_VerifySignedByteArrayData", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SOF_VerifySignedByteArrayData(cert, inDataBase64, signData);
		}
		
		/// <summary>
		/// No arguments and a bool result; whatever the control does to obtain the new password
		/// happens inside it.
		/// </summary>
		public virtual bool SOF_ChangeUserPasswordGui()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SOF_ChangeUserPasswordGui", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SOF_ChangeUserPasswordGui();
		}
		
        /// <summary>
        /// Advises a new AxSecSzEventMulticaster on the _DSecSzEvents connection point of ocx. If
        /// ocx is null or lacks that point, the cookie constructor throws, the catch absorbs it and
        /// no events are delivered.
        /// </summary>
        protected override void CreateSink()
        {
            // Create an event sink to sink events from the ActiveX control
            // This will allow the control to reflect events as CLR events
            try
            {
                eventMulticaster = new AxSecSzEventMulticaster(this);
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(SecSzLib._DSecSzEvents));
            }
            catch (Exception e1)
            {
            }
        }
        
        /// <summary>
        /// With a null cookie the Disconnect call throws and is absorbed, so teardown proceeds.
        /// </summary>
        protected override void DetachSink()
        {
            // Detach event sink
            try
            {
                cookie.Disconnect();
            }
            catch (Exception e1)
            {
            }
        }
        
        /// <summary>
        /// A failed cast leaves ocx null because the exception is absorbed, so later wrapper calls
        /// throw InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            // Attach to control interface when control is intantiated
            try
            {
                ocx = (SecSzLib._DSecSz) GetOcx();
            }
            catch (Exception e1)
            {
            }
        }
	}
	
	/// <summary>
	/// Sink passed to the connection point; ClassInterfaceType.None exposes only _DSecSzEvents to
	/// COM, and the parent reference is set once in the constructor.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class AxSecSzEventMulticaster : SecSzLib._DSecSzEvents
	{
		private AxSecSz parent;
		
		public AxSecSzEventMulticaster(AxSecSz parent) 
		{
			this.parent = parent;
		}
	}
}
