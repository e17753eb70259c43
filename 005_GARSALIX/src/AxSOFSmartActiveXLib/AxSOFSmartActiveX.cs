/*
 * Hosts a COM ActiveX control inside Windows Forms by deriving from AxHost, and exposes the
 * control's dispatch properties and methods as ordinary .NET members. AxHost creates the control
 * from the class id passed to the base constructor; AttachInterfaces then casts the raw object
 * into the ocx field, CreateSink connects an event receiver through a connection point, and
 * DetachSink later disconnects it. Every public property and method checks ocx first and throws
 * InvalidActiveXStateException while the control is not yet attached. Otherwise each one forwards
 * its arguments unchanged and hands back whatever the control returns, so all real work happens
 * inside the COM object.
 */
namespace AxSOFSmartActiveXLib
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;

    /// <summary>
    /// The class id here and the string given to the base constructor name the same COM class;
    /// change both together or AxHost and the designer will disagree about which control to create.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{0f95258b-e0c3-46fb-a3b4-c145860c0bef}")]
    [DesignTimeVisible(true)]
    public class AxSOFSmartActiveX : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Typed view of the hosted COM object, set only in AttachInterfaces. It stays null before
        /// the control is created, and also if the cast there fails, because that failure is
        /// swallowed; the null checks in every member rely on this.
        /// </summary>
        private SOFSmartActiveXLib._DSOFSmartActiveX ocx;
        /// <summary>
        /// Receiver object created in CreateSink and handed to the connection point; kept in a
        /// field so it lives as long as the connection.
        /// </summary>
        private AxSOFSmartActiveXEventMulticaster eventMulticaster;
        /// <summary>
        /// Connection point handle from CreateSink that DetachSink uses to disconnect. If
        /// CreateSink failed it may never have been assigned, in which case the Disconnect call
        /// throws and that exception is swallowed.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// The class id string (without braces) is what AxHost uses to create the COM instance;
        /// nothing is created yet at this point, so ocx is still null.
        /// </summary>
        public AxSOFSmartActiveX() : 
                base("0f95258b-e0c3-46fb-a3b4-c145860c0bef")
        {
            // Registers AboutBox so AxHost's about-box command reaches the control; that call
            // throws the same state exception if the control is not attached yet.
            SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(AboutBox));
        }
        
        /// <summary>
        /// Hidden keeps the designer from writing this value into generated form code, so it is
        /// only set at run time. DispId 6 ties the member to the control's dispatch id and must
        /// match it.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden), DispId(6)]
        public virtual short retryCount
        {
            get
            {
                if (ocx == null)
                {
                    // Reports a property get on a detached control; the kind value lets the
                    // exception message distinguish get, set and method calls.
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("retryCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // The short value passes straight through from the control with no conversion or
                // range check here.
                return ocx.retryCount;
            }
            set
            {
                if (ocx == null)
                {
                    // Same guard on the set path; a value assigned before the control exists is
                    // not stored anywhere and is lost with the exception.
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("retryCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.retryCount = value;
            }
        }
        
        /// <summary>
        /// Same pattern as retryCount: hidden from designer serialization and bound to dispatch id
        /// 15.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden), DispId(15)]
        public virtual int signAlgId
        {
            get
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("signAlgId", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.signAlgId;
            }
            set
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("signAlgId", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // The int is handed to the control as is; which values it accepts is decided by
                // the control, not by this wrapper.
                ocx.signAlgId = value;
            }
        }
        
        /// <summary>
        /// Bound to dispatch id 18 and readable as well as writable; SOF_GetLastError is a separate
        /// call into the control and reaches it through a different member.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden), DispId(18)]
        public virtual int lastErrorCode
        {
            get
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("lastErrorCode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.lastErrorCode;
            }
            set
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("lastErrorCode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.lastErrorCode = value;
            }
        }
        
        /// <summary>
        /// Hidden from designer serialization and bound to dispatch id 23; get and set both require
        /// the attached control.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden), DispId(23)]
        public virtual int encAlgId
        {
            get
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("encAlgId", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.encAlgId;
            }
            set
            {
                if (ocx == null)
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("encAlgId", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.encAlgId = value;
            }
        }
        
        /// <summary>
        /// Returns the control's int result as is. Like every method below it, it throws if ocx is
        /// null and otherwise makes exactly one call on the control.
        /// </summary>
        public virtual int SOF_GetLastError()
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GetLastError", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SOF_GetLastError();
        }
        
        /// <summary>
        /// The container name string is passed through unchanged and the control's string result is
        /// returned; a null string result from the control is returned as null.
        /// </summary>
        public virtual string SOF_ExportExChangeUserCert(string containerName)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_ExportExChangeUserCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SOF_ExportExChangeUserCert(containerName);
        }

        /// <summary>
        /// The flag is a short, so callers holding an int must cast it, and values outside the
        /// short range cannot be passed.
        /// </summary>
        public virtual string SOF_SignMessage(short flag, string containerName, string inData)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_SignMessage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SOF_SignMessage(flag, containerName, inData);
        }
        
        /// <summary>
        /// The int result comes from the control unchanged; this wrapper attaches no success or
        /// failure meaning to any value.
        /// </summary>
        public virtual int SOF_VerifySignedMessage(string messageData, string inData)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_VerifySignedMessage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SOF_VerifySignedMessage(messageData, inData);
        }
        
        /// <summary>
        /// The type selector is a short, like the flag in SOF_SignMessage; both strings are
        /// forwarded as given.
        /// </summary>
        public virtual string SOF_GetInfoFromSignedMessage(string signedMessage, short type)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GetInfoFromSignedMessage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SOF_GetInfoFromSignedMessage(signedMessage, type);
        }
        
        public virtual string SOF_SignDataEx(string containerName, string inData)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_SignDataEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SOF_SignDataEx(containerName, inData);
        }

        /// <summary>
        /// Returns the control's int result for the named container, with no interpretation here.
        /// </summary>
        public virtual int SOF_IsDefaultPin(string containerName)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_IsDefaultPin", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SOF_IsDefaultPin(containerName);
        }
        
        /// <summary>
        /// Both file paths are handed to the control as given; no file is opened or checked on the
        /// .NET side.
        /// </summary>
        public virtual string SOF_EncryptFileEx(string base64EncodeCert, string inFile, string outFile)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_EncryptFileEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SOF_EncryptFileEx(base64EncodeCert, inFile, outFile);
        }
        
        /// <summary>
        /// Takes four strings and forwards them in the same order; passing them in the wrong order
        /// is not detected here.
        /// </summary>
        public virtual int SOF_DecryptFileEx(string containerName, string base64EnvelopData, string inFile, string outFile)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_DecryptFileEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SOF_DecryptFileEx(containerName, base64EnvelopData, inFile, outFile);
        }

        /// <summary>
        /// Has the same parameter list as SOF_EncryptFileEx but invokes a different member of the
        /// control.
        /// </summary>
        public virtual string SOF_EncryptFile_hrzd(string base64EncodeCert, string inFile, string outFile)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_EncryptFile_hrzd", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SOF_EncryptFile_hrzd(base64EncodeCert, inFile, outFile);
        }
        
        public virtual string SOF_GetUkeySn(string containerName)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GetUkeySn", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SOF_GetUkeySn(containerName);
        }
        
        public virtual string SOF_GetSealPic(string containerName, string eSealFileName)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GetSealPic", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SOF_GetSealPic(containerName, eSealFileName);
        }
        
        /// <summary>
        /// Both strings go to the control unchanged, and the string it returns is passed back as
        /// is.
        /// </summary>
        public virtual string SOF_GetCertInfoByOid(string base64EncodeCert, string oid)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GetCertInfoByOid", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SOF_GetCertInfoByOid(base64EncodeCert, oid);
        }
        
        /// <summary>
        /// Reached directly by callers and through the delegate set in the constructor, so the
        /// designer's about-box command also throws while the control is detached.
        /// </summary>
        public virtual void AboutBox()
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AboutBox();
        }
        
        public virtual string SOF_GetCertInfo(string base64EncodeCert, short infoType)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GetCertInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SOF_GetCertInfo(base64EncodeCert, infoType);
        }
        
        /// <summary>
        /// Returns the control's bool result; like the other members it needs the control to be
        /// attached first.
        /// </summary>
        public virtual bool Test()
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Test", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.Test();
        }
        
        /// <summary>
        /// Returns a short taken unchanged from the control; all three strings are forwarded as
        /// given.
        /// </summary>
        public virtual short SOF_WritePicFile(string fileName, string fileContent, string userPin)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_WritePicFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SOF_WritePicFile(fileName, fileContent, userPin);
        }
        
        public virtual string SOF_ReadPicFile(string fileName, string userPin)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_ReadPicFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SOF_ReadPicFile(fileName, userPin);
        }
        
        public virtual string SOF_SignData(string containerName, string inData)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_SignData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SOF_SignData(containerName, inData);
        }
        
        public virtual int SOF_VerifySignedData(string base64EncodeCert, string inData, string signValue)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_VerifySignedData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SOF_VerifySignedData(base64EncodeCert, inData, signValue);
        }
        
        /// <summary>
        /// The password string is forwarded as given, and the control's bool result is returned
        /// unchanged.
        /// </summary>
        public virtual bool SOF_Login(string containerName, string passWd)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_Login", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SOF_Login(containerName, passWd);
        }
        
        public virtual int SOF_GetPinRetryCount(string containerName)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GetPinRetryCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SOF_GetPinRetryCount(containerName);
        }
        
        /// <summary>
        /// Both password strings go to the control in the order old then new; swapping them is not
        /// detected here.
        /// </summary>
        public virtual int SOF_ChangePassWd(string containerName, string oldPassWd, string newPassWd)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_ChangePassWd", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SOF_ChangePassWd(containerName, oldPassWd, newPassWd);
        }

        public virtual string SOF_ExportUserCert(string containerName)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_ExportUserCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SOF_ExportUserCert(containerName);
        }
        
        public virtual string TestFun(string path)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TestFun", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.TestFun(path);
        }

        public virtual string SOF_GetUserList()
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GetUserList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SOF_GetUserList();
        }
        
        /// <summary>
        /// Takes an int and returns an int; the pairing with SOF_GetSignMethod exists only inside
        /// the control, since this wrapper caches nothing.
        /// </summary>
        public virtual int SOF_SetSignMethod(int signMethos)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_SetSignMethod", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SOF_SetSignMethod(signMethos);
        }
        
        public virtual int SOF_GetSignMethod()
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GetSignMethod", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SOF_GetSignMethod();
        }
        
        /// <summary>
        /// The length is a short, so values above 32767 cannot be requested through this wrapper.
        /// </summary>
        public virtual string SOF_GenRandom(short randomLen)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GenRandom", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SOF_GenRandom(randomLen);
        }
        
        public virtual string SOF_SignFile(string containerName, string inFile)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_SignFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SOF_SignFile(containerName, inFile);
        }
        
        public virtual int SOF_VerifySignedFile(string base64EncodeCert, string inFile, string signValue)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_VerifySignedFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SOF_VerifySignedFile(base64EncodeCert, inFile, signValue);
        }
        
        public virtual string SOF_EncryptData(string base64EncodeCert, string inData)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_EncryptData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SOF_EncryptData(base64EncodeCert, inData);
        }
        
        /// <summary>
        /// The setter takes a uint while SOF_GetEncryptMethod returns an int, so comparing a value
        /// set with one read back needs a cast.
        /// </summary>
        public virtual int SOF_SetEncryptMethod(uint encryptMethod)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_SetEncryptMethod", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SOF_SetEncryptMethod(encryptMethod);
        }
        
        public virtual int SOF_GetEncryptMethod()
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GetEncryptMethod", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SOF_GetEncryptMethod();
        }
        
        public virtual string SOF_DecryptData(string containerName, string inData)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_DecryptData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SOF_DecryptData(containerName, inData);
        }
        
        public virtual int SOF_EncryptFile(string base64EncodeCert, string inFile, string outFile)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_EncryptFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SOF_EncryptFile(base64EncodeCert, inFile, outFile);
        }
        
        public virtual int SOF_DecryptFile(string containerName, string inFile, string outFile)
        {
            if ((ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_DecryptFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.SOF_DecryptFile(containerName, inFile, outFile);
        }

        /// <summary>
        /// Called by AxHost to hook the control's events. It builds the receiver, then a
        /// ConnectionPointCookie that registers it for the events interface. Any exception is
        /// swallowed, so a failure leaves the control usable with no events delivered.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxSOFSmartActiveXEventMulticaster(this);
                // Needs ocx to already hold the attached object, because the cookie is built on
                // it; the interface type tells the connection point which events the receiver is
                // meant to handle.
                cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(SOFSmartActiveXLib._DSOFSmartActiveXEvents));
            }
            catch (System.Exception )
            {
            }
        }

        /// <summary>
        /// Called by AxHost when the event hookup is torn down. Exceptions, including the one
        /// raised when cookie was never assigned, are swallowed so teardown still completes.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                cookie.Disconnect();
            }
            catch (System.Exception )
            {
            }
        }

        /// <summary>
        /// Called by AxHost after the COM object exists. GetOcx returns the raw object and the cast
        /// gives the typed interface. If the cast throws, the exception is swallowed and ocx stays
        /// null, so every member then throws InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                ocx = ((SOFSmartActiveXLib._DSOFSmartActiveX)(GetOcx()));
            }
            catch (System.Exception )
            {
            }
        }
    }
    
    /// <summary>
    /// With ClassInterfaceType.None no class interface is exposed to COM, so the control sees this
    /// object only through the events interface it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxSOFSmartActiveXEventMulticaster : SOFSmartActiveXLib._DSOFSmartActiveXEvents
    {
        /// <summary>
        /// Back-reference to the wrapper that created this receiver, set once in the constructor.
        /// </summary>
        private AxSOFSmartActiveX parent;

        public AxSOFSmartActiveXEventMulticaster(AxSOFSmartActiveX parent)
        {
            this.parent = parent;
        }
    }
}
