/*
 * Wraps an ActiveX control hosted by Windows Forms so its methods can be called as ordinary .NET
 * methods. Once AxHost has created the COM object from the class id given to the base constructor,
 * AttachInterfaces casts it to _DSecNdjz and stores it in ocx, the only state the wrapper methods
 * use. Each wrapper throws InvalidActiveXStateException while ocx is null and otherwise forwards
 * its arguments unchanged and returns whatever the control returns. CreateSink connects an
 * AxSecNdjzEventMulticaster to the control's _DSecNdjzEvents connection point and keeps the
 * cookie, which DetachSink later disconnects.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Security;
using System.Runtime.InteropServices;


namespace AxSecNdjzLib
{
    /// <summary>
    /// The class id here and the string passed to the base constructor name the same control and
    /// must be changed together; the attribute form carries braces, the constructor form does not.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{b5c01095-0313-4b22-93e2-ca53011cd003}"), DesignTimeVisible(true)]
	public class AxSecNdjz : System.Windows.Forms.AxHost
	{
        /// <summary>
        /// Typed view of the COM object, set only by AttachInterfaces. It stays null before the
        /// control is created and also when the cast there fails, and every wrapper method checks
        /// it before calling through.
        /// </summary>
        private SecNdjzLib._DSecNdjz ocx;
        /// <summary>
        /// Sink object created in CreateSink with this control as its parent; keeping it in a field
        /// holds a reference to it for as long as this control lives.
        /// </summary>
        private AxSecNdjzEventMulticaster eventMulticaster;
		/// <summary>
		/// Connection made in CreateSink and ended in DetachSink. If CreateSink failed before
		/// assigning it, it remains null and the Disconnect call in DetachSink throws, which the
		/// catch there absorbs.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;
		
		/// <summary>
		/// AxHost uses this class id string to create the COM object; nothing else is set up here,
		/// since ocx and the event connection are filled in by the overrides at the end of the
		/// class.
		/// </summary>
		public AxSecNdjz() : base("b5c01095-0313-4b22-93e2-ca53011cd003")
		{
		}
		
		/// <summary>
		/// Every wrapper in this class follows the same shape: reject the call while ocx is null,
		/// then forward the arguments to the same-named method on ocx and return its result
		/// untouched, so null or empty arguments and any COM failure reach the control or the
		/// caller exactly as they are.
		/// </summary>
		public virtual string SOF_GetUserInfo(string certID, int infoType)
		{
			if (ocx == null) 
			{
				// The literal is this method's own name and ends up in the exception, so renaming
				// the method means changing the string too.
				throw new AxHost.InvalidActiveXStateException("SOF_GetUserInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SOF_GetUserInfo(certID, infoType);
		}
		
		public virtual bool SOF_ValidateCert(string cert)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SOF_ValidateCert", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SOF_ValidateCert(cert);
		}
		
		/// <summary>
		/// inDataLen is forwarded exactly as given and never compared with inData.Length here;
		/// calling with "abc" and 5 passes both values to the control unchanged.
		/// </summary>
		public virtual string SOF_SignData(string certID, string inData, int inDataLen)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SOF_SignData", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SOF_SignData(certID, inData, inDataLen);
		}
		
		/// <summary>
		/// Takes the same separate length as SOF_SignData; keeping it consistent with inData is
		/// left to the caller.
		/// </summary>
		public virtual bool SOF_VerifySignedData(string cert, string inData, int inDataLen, string signValue)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SOF_VerifySignedData", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SOF_VerifySignedData(cert, inData, inDataLen, signValue);
		}
		
		/// <summary>
		/// inFile is passed on as a path string; this wrapper does not check that the file exists
		/// or can be read.
		/// </summary>
		public virtual string SOF_SignFile(string certID, string inFile)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SOF_SignFile", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SOF_SignFile(certID, inFile);
		}
		
		public virtual bool SOF_VerifySignedFile(string cert, string inFile, string signValue)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SOF_VerifySignedFile", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SOF_VerifySignedFile(cert, inFile, signValue);
		}
		
		public virtual string SOF_EncryptData(string symmKey, string inData)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SOF_EncryptData", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SOF_EncryptData(symmKey, inData);
		}
		
		public virtual string SOF_DecryptData(string symmKey, string inData)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SOF_DecryptData", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SOF_DecryptData(symmKey, inData);
		}
		
		/// <summary>
		/// Unlike SOF_EncryptData, which returns its result as a string, the file variants return
		/// only a bool from the control, while outFile is handed over as a path.
		/// </summary>
		public virtual bool SOF_EncryptFile(string symmKey, string inFile, string outFile)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SOF_EncryptFile", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SOF_EncryptFile(symmKey, inFile, outFile);
		}
		
		public virtual bool SOF_DecryptFile(string symmKey, string inFile, string outFile)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SOF_DecryptFile", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SOF_DecryptFile(symmKey, inFile, outFile);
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
		
		public virtual string SOF_SignDataByP7(string certID, string inData)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SOF_SignDataByP7", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SOF_SignDataByP7(certID, inData);
		}
		
		public virtual bool SOF_VerifySignedDataByP7(string p7Data)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SOF_VerifySignedDataByP7", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SOF_VerifySignedDataByP7(p7Data);
		}
		
		public virtual string SOF_GetP7SignDataInfo(string p7Data, int infoType)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SOF_GetP7SignDataInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SOF_GetP7SignDataInfo(p7Data, infoType);
		}
		
		public virtual string SOF_SignDataXML(string certID, string inData)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SOF_SignDataXML", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SOF_SignDataXML(certID, inData);
		}
		
		public virtual bool SOF_VerifySignedDataXML(string inData)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SOF_VerifySignedDataXML", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SOF_VerifySignedDataXML(inData);
		}
		
		public virtual string SOF_GetXMLSignatureInfo(string xMLSignedData, int infoType)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SOF_GetXMLSignatureInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SOF_GetXMLSignatureInfo(xMLSignedData, infoType);
		}
		
		/// <summary>
		/// The int from the control is returned without interpretation; this class defines no
		/// meaning for its values.
		/// </summary>
		public virtual int SOF_CheckSupport()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SOF_CheckSupport", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SOF_CheckSupport();
		}
		
		public virtual string SOF_GenRandom(int randomLen)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SOF_GenRandom", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SOF_GenRandom(randomLen);
		}
		
		public virtual string SOF_GetDeviceInfoOnUsbKey()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SOF_GetDeviceInfoOnUsbKey", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SOF_GetDeviceInfoOnUsbKey();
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
		
		/// <summary>
		/// OpenUSBKey, OpenFJCAUSBKey and OpenUSBKeyWithPassword are independent forwards; nothing
		/// in this class records which one was called or whether it succeeded.
		/// </summary>
		public virtual bool OpenUSBKey()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("OpenUSBKey", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.OpenUSBKey();
		}
		
		public virtual bool OpenFJCAUSBKey()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("OpenFJCAUSBKey", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.OpenFJCAUSBKey();
		}
		
		public virtual bool OpenUSBKeyWithPassword(string password)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("OpenUSBKeyWithPassword", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.OpenUSBKeyWithPassword(password);
		}
		
		public virtual bool CloseUSBKey()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("CloseUSBKey", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.CloseUSBKey();
		}
		
		/// <summary>
		/// ReadCertFromKey and GetCertData take no arguments and this class keeps nothing between
		/// calls, so any link between the bool returned here and the string returned by GetCertData
		/// lives inside the control.
		/// </summary>
		public virtual bool ReadCertFromKey()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("ReadCertFromKey", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.ReadCertFromKey();
		}
		
		public virtual string GetCertData()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("GetCertData", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetCertData();
		}
		
		public virtual bool ReadCertNameFromKey()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("ReadCertNameFromKey", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.ReadCertNameFromKey();
		}
		
		public virtual string GetCertName()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("GetCertName", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetCertName();
		}
		
		public virtual string GetCertSerial()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("GetCertSerial", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetCertSerial();
		}
		
		/// <summary>
		/// Same shape as ReadCertFromKey: a bool here, with GetEncryptCertData returning a string
		/// from the control's own state.
		/// </summary>
		public virtual bool ReadEncryptCertFromUsbKey()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("ReadEncryptCertFromUsbKey", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.ReadEncryptCertFromUsbKey();
		}
		
		public virtual string GetEncryptCertData()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("GetEncryptCertData", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetEncryptCertData();
		}
		
		public virtual string GetCertExtensionInfoById(string cert, string id)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("GetCertExtensionInfoById", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetCertExtensionInfoById(cert, id);
		}
		
		/// <summary>
		/// Returns only a bool from the control, unlike SOF_SignData and VALLEMEX_SignData, which
		/// return a string directly.
		/// </summary>
		public virtual bool SignDataWithKey(string originData)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SignDataWithKey", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SignDataWithKey(originData);
		}
		
		public virtual string GetSignData()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("GetSignData", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetSignData();
		}
		
		public virtual string GetCertSignatureAlgorithmFromCert(string cert)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("GetCertSignatureAlgorithmFromCert", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetCertSignatureAlgorithmFromCert(cert);
		}
		
		/// <summary>
		/// Returns a string held by the control; this wrapper neither stores nor clears it.
		/// </summary>
		public virtual string GetLastSavedPassword()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("GetLastSavedPassword", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetLastSavedPassword();
		}
		
		public virtual bool VALLEMEX_OpenKey(string password)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("VALLEMEX_OpenKey", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.VALLEMEX_OpenKey(password);
		}
		
		/// <summary>
		/// Returns nothing, so an exception is the only failure a caller can observe from this
		/// call; the ocx check still runs first.
		/// </summary>
		public virtual void VALLEMEX_CloseKey()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("VALLEMEX_CloseKey", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.VALLEMEX_CloseKey();
		}
		
		public virtual string VALLEMEX_ExportUserCert(int certType)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("VALLEMEX_ExportUserCert", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.VALLEMEX_ExportUserCert(certType);
		}
		
		public virtual string VALLEMEX_SignData(string originData)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("VALLEMEX_SignData", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.VALLEMEX_SignData(originData);
		}
		
		/// <summary>
		/// puiVersion is passed by reference, so a value the control writes into it is visible to
		/// the caller after return, separately from the int result.
		/// </summary>
		public virtual int SOF_GetVersion(ref uint puiVersion)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SOF_GetVersion", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SOF_GetVersion(ref puiVersion);
		}
		
		/// <summary>
		/// Takes an int while SOF_GetSignMethod returns a string, so a value read back cannot be
		/// passed straight to this setter without conversion; the same holds for the encrypt pair
		/// below.
		/// </summary>
		public virtual void SOF_SetSignMethod(int signMethod)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SOF_SetSignMethod", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SOF_SetSignMethod(signMethod);
		}
		
		public virtual string SOF_GetSignMethod()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SOF_GetSignMethod", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SOF_GetSignMethod();
		}
		
		public virtual void SOF_SetEncryptMethod(int encryptMethod)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SOF_SetEncryptMethod", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SOF_SetEncryptMethod(encryptMethod);
		}
		
		public virtual string SOF_GetEncryptMethod()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SOF_GetEncryptMethod", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SOF_GetEncryptMethod();
		}
		
		public virtual string SOF_GetUserList()
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SOF_GetUserList", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SOF_GetUserList();
		}
		
		public virtual bool SOF_ChangePassWd(string certID, string oldPassWd, string newPassWd)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SOF_ChangePassWd", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SOF_ChangePassWd(certID, oldPassWd, newPassWd);
		}
		
		/// <summary>
		/// nRetryCount is passed by reference, so the caller sees any value the control writes into
		/// it; AxSecSz's SOF_Login has no such parameter and takes a container name instead of a
		/// cert id.
		/// </summary>
		public virtual bool SOF_Login(string certID, string passWd, ref int nRetryCount)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SOF_Login", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SOF_Login(certID, passWd, ref nRetryCount);
		}
		
		public virtual string SOF_ExportUserCert(string certID)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SOF_ExportUserCert", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SOF_ExportUserCert(certID);
		}
		
		public virtual string SOF_ExportExChangeUserCert(string certID)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SOF_ExportExChangeUserCert", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SOF_ExportExChangeUserCert(certID);
		}
		
		public virtual string SOF_GetCertInfo(string cert, int infoType)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SOF_GetCertInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SOF_GetCertInfo(cert, infoType);
		}
		
		/// <summary>
		/// Takes only the certificate, whereas AxSecSz's method of the same name also takes an oid.
		/// </summary>
		public virtual string SOF_GetCertInfoByOid(string cert)
		{
			if (ocx == null) 
			{
				throw new AxHost.InvalidActiveXStateException("SOF_GetCertInfoByOid", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SOF_GetCertInfoByOid(cert);
		}

        /// <summary>
        /// Builds the sink and advises it on the control's _DSecNdjzEvents connection point. It
        /// depends on ocx having been set by AttachInterfaces; if ocx is null or the control lacks
        /// that connection point, the cookie constructor throws, the empty catch absorbs it, no
        /// events are delivered and cookie stays null.
        /// </summary>
        protected override void CreateSink()
        {
            // Create an event sink to sink events from the ActiveX control
            // This will allow the control to reflect events as CLR events
            try
            {
                eventMulticaster = new AxSecNdjzEventMulticaster(this);
                // The sink must exist before this line because the cookie subscribes that object;
                // the multicaster does nothing on construction beyond storing this control.
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(SecNdjzLib._DSecNdjzEvents));
            }
            catch (Exception e1)
            {
            }
        }
        
        /// <summary>
        /// Undoes CreateSink's subscription. When cookie is null a NullReferenceException is raised
        /// and absorbed, so teardown continues either way.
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
        /// Casts the object returned by GetOcx to _DSecNdjz. If the object does not implement that
        /// interface, the InvalidCastException is absorbed and ocx stays null, after which every
        /// wrapper method throws InvalidActiveXStateException instead of calling the control.
        /// </summary>
        protected override void AttachInterfaces()
        {
            // Attach to control interface when control is intantiated
            try
            {
                ocx = (SecNdjzLib._DSecNdjz) GetOcx();
            }
            catch (Exception e1)
            {
            }
        }
	}
	
	/// <summary>
	/// Object handed to the connection point as the event sink. ClassInterfaceType.None keeps COM
	/// from seeing a generated class interface, so only _DSecNdjzEvents is exposed; it holds a
	/// back-reference to the hosting AxSecNdjz set once in the constructor.
	/// </summary>
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public class AxSecNdjzEventMulticaster : SecNdjzLib._DSecNdjzEvents
	{
		private AxSecNdjz parent;
		
		public AxSecNdjzEventMulticaster(AxSecNdjz parent) 
		{
			this.parent = parent;
		}
	}
}
