/*
 * Wraps several COM/ActiveX controls for Windows Forms and routes their COM events into .NET code.
 * The two AxHost subclasses pass each public method straight to a typed COM interface, after
 * checking that the interface has been attached. CreateSink hands that same interface to a
 * connection point together with a sink object that holds a reference back to the host, so it
 * relies on AttachInterfaces having set it first. For the PDF plug-in control, a multicaster turns
 * each COM callback into an EventArgs object and calls a Raise method on its host. Event-provider
 * and sink-helper types implement add/remove subscription: each added handler gets its own advised
 * helper, and the provider keeps that helper in a list so a later remove can unadvise it by
 * cookie. A certificate helper Base64-encodes text and checks a signature by running an external
 * executable over temporary files.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows.Forms;
using AxMelveRo;
using AxzSignSealAPILib;
using CertificateLib;
using AxXSKeyActivationCtlLib;
using SybeLor;
using AnyPDFActiveXLib;

namespace AxMelveRo
{
    /// <summary>
    /// ActiveX类：ZJGGZYPDFPlugInCtrl
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxZJGGZYPDFPlugInCtrlEventMulticaster : MelveRo._IZJGGZYPDFPlugInCtrlEvents
    {
        /// <summary>
        /// Host control that receives every forwarded event; it is set once by the constructor and
        /// used as the sender of each raised event.
        /// </summary>
        private AxZJGGZYPDFPlugInCtrl parent;

        public AxZJGGZYPDFPlugInCtrlEventMulticaster(AxZJGGZYPDFPlugInCtrl parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// The COM callback carries no data, so an empty EventArgs is built and passed to the host
        /// with the host as sender, not this multicaster.
        /// </summary>
        public virtual void Ep_AfterControlReady()
        {
            System.EventArgs e = new System.EventArgs();

            parent.RaiseOnEp_AfterControlReady(parent, e);
        }

        /// <summary>
        /// Same forwarding as the ready callback: a payload-free COM notification becomes an empty
        /// EventArgs raised on the host.
        /// </summary>
        public virtual void Ep_AfterDelSignature()
        {
            System.EventArgs e = new System.EventArgs();

            parent.RaiseOnEp_AfterDelSignatureEvent(parent, e);
        }

        /// <summary>
        /// Forwards the sign-completed notification with empty EventArgs; handlers receive the host
        /// control as sender.
        /// </summary>
        public virtual void Ep_AfterSignPDF()
        {
            System.EventArgs e = new System.EventArgs();

            parent.RaiseOnEp_AfterSignPDFEvent(parent, e);
        }

        /// <summary>
        /// The COM string argument is wrapped in the generated event-args type, so handlers read it
        /// from there rather than from a separate parameter.
        /// </summary>
        public virtual void Ep_AfterAddComment(string bstrVal)
        {
            _IZJGGZYPDFPlugInCtrlEvents_Ep_AfterAddCommentEvent e = new _IZJGGZYPDFPlugInCtrlEvents_Ep_AfterAddCommentEvent(bstrVal);

            parent.RaiseOnEp_AfterAddCommentEvent(parent, e);
        }

        /// <summary>
        /// Same string-wrapping pattern as the add-comment callback, raised through the host's
        /// delete-comment event.
        /// </summary>
        public virtual void Ep_AfterDelComment(string bstrVal)
        {
            _IZJGGZYPDFPlugInCtrlEvents_Ep_AfterDelCommentEvent e = new _IZJGGZYPDFPlugInCtrlEvents_Ep_AfterDelCommentEvent(bstrVal);

            parent.RaiseOnEp_AfterDelCommentEvent(parent, e);
        }

        /// <summary>
        /// Forwards the upload-completed notification with empty EventArgs; no data from the COM
        /// side is passed on.
        /// </summary>
        public virtual void Ep_AfterUpload()
        {
            System.EventArgs e = new System.EventArgs();

            parent.RaiseOnEp_AfterUpload(parent, e);
        }
    }
}
namespace AxzSignSealAPILib
{

    /// <summary>
    /// ActiveX类：zSignSealAPI
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{b547c144-aac9-4864-9ffe-a5666e19aaf6}")]
    [System.ComponentModel.DesignTimeVisible(true)]
    public class AxzSignSealAPI : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Typed COM interface of the hosted control; it is null until AttachInterfaces succeeds,
        /// and every public wrapper throws InvalidActiveXStateException while it is null.
        /// </summary>
        private zSignSealAPILib._DzSignSealAPI ocx;
        /// <summary>
        /// Sink advised on the control's event connection point; its class declares no handler
        /// methods and only keeps a reference to this host.
        /// </summary>
        private AxzSignSealAPIEventMulticaster eventMulticaster;
        /// <summary>
        /// Connection handle created in CreateSink and released in DetachSink.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// 构造函数
        /// </summary>
        public AxzSignSealAPI() : base("b547c144-aac9-4864-9ffe-a5666e19aaf6")
        {
            // Registers AboutBox with AxHost so that AxHost's about-box request reaches the COM
            // method.
            SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(AboutBox));
        }

        /// <summary>
        /// 方法：AboutBox
        /// </summary>
        public virtual void AboutBox()
        {
            // Guard shared by every wrapper: before the control is created and attached, the call
            // fails with an AxHost state exception naming the method, not with a null dereference.
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox",
                    System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            ocx.AboutBox();
        }

        /// <summary>
        /// 方法：GetUKeyList
        /// </summary>
        public virtual string GetUKeyList()
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetUKeyList",
                    System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            // Returns the control's string unchanged; the wrapper does not parse or validate it.
            return ocx.GetUKeyList();
        }

        /// <summary>
        /// 方法：ReadSealInfo
        /// </summary>
        /// <param name="strKeySN"></param>
        public virtual string ReadSealInfo(string strKeySN)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ReadSealInfo",
                    System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            // The key serial number passes through as given; the string result comes straight from
            // the control.
            return ocx.ReadSealInfo(strKeySN);
        }

        /// <summary>
        /// 方法：GetSignCert
        /// </summary>
        /// <param name="uKeySN"></param>
        public virtual string GetSignCert(string uKeySN)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSignCert",
                    System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            // Same pass-through as GetEncryptCert, but through the control's signing-certificate
            // method.
            return ocx.GetSignCert(uKeySN);
        }

        /// <summary>
        /// 方法：GetEncryptCert
        /// </summary>
        /// <param name="uKeySN"></param>
        public virtual string GetEncryptCert(string uKeySN)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetEncryptCert",
                    System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            return ocx.GetEncryptCert(uKeySN);
        }

        /// <summary>
        /// 方法：GetCertSN
        /// </summary>
        /// <param name="strCertB64"></param>
        public virtual string GetCertSN(string strCertB64)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCertSN",
                    System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            // The Base64 certificate text is forwarded as is; the certificate accessors below
            // follow the same one-call pattern.
            return ocx.GetCertSN(strCertB64);
        }

        /// <summary>
        /// 方法：GetCertSubjectUnit
        /// </summary>
        /// <param name="strCertB64"></param>
        public virtual string GetCertSubjectUnit(string strCertB64)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCertSubjectUnit",
                    System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            return ocx.GetCertSubjectUnit(strCertB64);
        }

        /// <summary>
        /// 方法：getCertNotBeforeDate
        /// </summary>
        /// <param name="strCertB64"></param>
        public virtual string getCertNotBeforeDate(string strCertB64)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("getCertNotBeforeDate",
                    System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            // The date comes back as a string in the control's own format; no DateTime conversion
            // is done here.
            return ocx.getCertNotBeforeDate(strCertB64);
        }

        /// <summary>
        /// 方法：getCertNotAfterDate
        /// </summary>
        /// <param name="strCertB64"></param>
        public virtual string getCertNotAfterDate(string strCertB64)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("getCertNotAfterDate",
                    System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            return ocx.getCertNotAfterDate(strCertB64);
        }

        /// <summary>
        /// 方法：GetCertIssuerDN
        /// </summary>
        /// <param name="strCertB64"></param>
        public virtual string GetCertIssuerDN(string strCertB64)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCertIssuerDN",
                    System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            return ocx.GetCertIssuerDN(strCertB64);
        }

        /// <summary>
        /// 方法：VerifySignData
        /// </summary>
        /// <param name="signCertB64"></param>
        /// <param name="originalB64"></param>
        /// <param name="signValueB64"></param>
        /// <param name="signType"></param>
        public virtual int VerifySignData(string signCertB64, string originalB64, string signValueB64, int signType)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VerifySignData",
                    System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            // All four arguments are forwarded unchanged, and the wrapper gives no meaning of its
            // own to the int result or to signType.
            return ocx.VerifySignData(signCertB64, originalB64, signValueB64, signType);
        }

        /// <summary>
        /// 方法：VerifySignDataBySvr
        /// </summary>
        /// <param name="signCertB64"></param>
        /// <param name="originalB64"></param>
        /// <param name="signValueB64"></param>
        /// <param name="signType"></param>
        public virtual int VerifySignDataBySvr(string signCertB64, string originalB64, string signValueB64, int signType)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VerifySignDataBySvr",
                    System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            // Same signature and pass-through as VerifySignData, but through the control's
            // server-side verification method.
            return ocx.VerifySignDataBySvr(signCertB64, originalB64, signValueB64, signType);
        }

        /// <summary>
        /// 方法：EncryptData
        /// </summary>
        /// <param name="strInDataB64"></param>
        /// <param name="encCertB64"></param>
        public virtual string EncryptData(string strInDataB64, string encCertB64)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EncryptData",
                    System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            // Returns whatever string the control produces from the Base64 input and the
            // encryption certificate.
            return ocx.EncryptData(strInDataB64, encCertB64);
        }

        /// <summary>
        /// 方法：DecryptData
        /// </summary>
        /// <param name="digitalEnvelopeB64"></param>
        /// <param name="strPin"></param>
        public virtual string DecryptData(string digitalEnvelopeB64, string strPin)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DecryptData",
                    System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            // The PIN travels as a plain string argument to the control.
            return ocx.DecryptData(digitalEnvelopeB64, strPin);
        }

        /// <summary>
        /// 方法：VerifyPIN
        /// </summary>
        /// <param name="uKeySN"></param>
        /// <param name="strPin"></param>
        public virtual bool VerifyPIN(string uKeySN, string strPin)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VerifyPIN",
                    System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            // The bool result comes directly from the control's PIN check.
            return ocx.VerifyPIN(uKeySN, strPin);
        }

        /// <summary>
        /// 方法：SignData
        /// </summary>
        /// <param name="uKeySN"></param>
        /// <param name="originalB64"></param>
        /// <param name="signType"></param>
        public virtual string SignData(string uKeySN, string originalB64, int signType)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SignData",
                    System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            // signType is forwarded untouched; this wrapper defines no allowed range for it.
            return ocx.SignData(uKeySN, originalB64, signType);
        }

        /// <summary>
        /// 方法：GetLastErrorCode
        /// </summary>
        public virtual int GetLastErrorCode()
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetLastErrorCode",
                    System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            // Reads the control's last error code; GetErrorString accepts such a code and returns
            // text for it.
            return ocx.GetLastErrorCode();
        }

        /// <summary>
        /// 方法：GetErrorString
        /// </summary>
        /// <param name="nCode"></param>
        public virtual string GetErrorString(int nCode)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetErrorString",
                    System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            return ocx.GetErrorString(nCode);
        }

        /// <summary>
        /// 方法：GetSubjectKeyID
        /// </summary>
        /// <param name="strCertB64"></param>
        public virtual string GetSubjectKeyID(string strCertB64)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSubjectKeyID",
                    System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            return ocx.GetSubjectKeyID(strCertB64);
        }

        /// <summary> 
        /// 创建事件接收组件
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The multicaster is built before the cookie, because the connection point needs a
                // sink object to advise.
                eventMulticaster = new AxzSignSealAPIEventMulticaster(this);
                // Uses ocx as the event source, so this depends on AttachInterfaces having run.
                // Any exception is caught and ignored, and the host keeps working without an event
                // connection.
                cookie =
                    new System.Windows.Forms.AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof (zSignSealAPILib._DzSignSealAPIEvents));
            }
            catch (System.Exception ex)
            {
            }
        }

        /// <summary> 
        /// 释放事件接收组件
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // Disconnects the sink registered in CreateSink; any exception thrown while
                // disconnecting is caught and ignored.
                cookie.Disconnect();
            }
            catch (System.Exception ex)
            {
            }
        }

        /// <summary> 
        /// 将com对象转为al接口
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // Casts the live COM object to the typed interface. If the cast throws, the
                // exception is swallowed and ocx stays null, so each later wrapper call throws
                // InvalidActiveXStateException.
                ocx = (zSignSealAPILib._DzSignSealAPI)GetOcx();
            }
            catch (System.Exception ex)
            {
            }
        }
    }

    /// <summary>
    /// ActiveX类：zSignSealAPI
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxzSignSealAPIEventMulticaster : zSignSealAPILib._DzSignSealAPIEvents
    {
        /// <summary>
        /// Back-reference to the host, set only by the constructor.
        /// </summary>
        private AxzSignSealAPI parent;

        public AxzSignSealAPIEventMulticaster(AxzSignSealAPI parent)
        {
            this.parent = parent;
        }
    }
}
namespace CertificateLib
{

    /// <summary>
    /// ComVisible(false) keeps this helper class out of COM type exposure.
    /// </summary>
    [ComVisible(false)]
    public class Certificate
    {
        /***64编码器---插入方法***/
        public static string EncodeBase64(string code_type, string code)
        {
            // Starts empty, but each path below assigns it, so callers never receive this initial
            // value.
            string encode = "";
            // GetEncoding runs outside the try, so an unknown encoding name throws to the caller
            // instead of reaching the fallback. For example, "ab" in utf-8 gives the bytes 0x61
            // 0x62, which encode to "YWI=".
            byte[] bytes = System.Text.Encoding.GetEncoding(code_type).GetBytes(code);
            try
            {
                encode = Convert.ToBase64String(bytes);
            }
            catch
            {
                // Fallback returns the input text unchanged instead of an encoded value.
                encode = code;
            }
            return encode;
        }

        /// <summary>
        /// Writes the source, certificate and signature text to three new temporary files, passes
        /// their paths as arguments to an external executable, waits for it and returns the process
        /// exit code. Any exception returns 400 instead.
        /// </summary>
        public int PKCS1Verify(string strSrc, string strCert, string strSign)
        {
            try
            {
                // GetTempFileName creates a new empty file with a unique name each time, so the
                // three paths cannot collide.
                string fileSrc = System.IO.Path.GetTempFileName();
                string fileCert = System.IO.Path.GetTempFileName();
                string fileSign = System.IO.Path.GetTempFileName();
                // WriteAllText without an encoding argument writes UTF-8, replacing the empty
                // file's content.
                System.IO.File.WriteAllText(fileSrc , strSrc);
                System.IO.File.WriteAllText(fileCert , strCert);
                System.IO.File.WriteAllText(fileSign , strSign);
                // Paths are Base64-encoded so that spaces in them cannot split the argument
                // string. Base64 output contains no spaces, so joining with single spaces keeps
                // exactly three arguments.
                string forSrc = EncodeBase64("utf-8", fileSrc);
                string forCert = EncodeBase64("utf-8", fileCert);
                string forSign = EncodeBase64("utf-8", fileSign);
                System.Diagnostics.Process p = new System.Diagnostics.Process();
                // The working directory is the Windows system folder, where the executable is
                // expected.
                p.StartInfo.WorkingDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.System);
                p.StartInfo.FileName = "signverify.exe";
                p.StartInfo.Arguments = forSrc + " " + forCert + " " + forSign;
                // With UseShellExecute true, the process starts through the shell rather than
                // directly, and its output is not redirected.
                p.StartInfo.UseShellExecute = true;
                p.Start();
                // Blocks the calling thread until the executable exits; ExitCode is only valid
                // after this returns.
                p.WaitForExit();
                // The temporary files are deleted once the executable has finished reading them.
                System.IO.File.Delete(fileSrc);
                System.IO.File.Delete(fileCert);
                System.IO.File.Delete(fileSign);
                return (p.ExitCode);
            }
            catch (Exception ex)
            {
                // Failures from file writes, encoding or process start all become 400 here instead
                // of propagating to the caller.
                return (400);
            }
        }
    }
}
namespace AxXSKeyActivationCtlLib
{
    /// <summary>
    /// ActiveX类：XSKeyActivationCtl
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{f40cddc5-2d80-41f7-9961-111c22a11598}")]
    [System.ComponentModel.DesignTimeVisible(true)]
    public class AxXSKeyActivationCtl : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Typed COM interface; while it is null, every wrapper below throws
        /// InvalidActiveXStateException.
        /// </summary>
        private XSKeyActivationCtlLib._DXSKeyActivationCtl ocx;
        /// <summary>
        /// Sink object with no handler methods of its own; it only holds the host reference.
        /// </summary>
        private AxXSKeyActivationCtlEventMulticaster eventMulticaster;
        /// <summary>
        /// Connection handle from CreateSink, used by DetachSink.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// 构造函数
        /// </summary>
        public AxXSKeyActivationCtl() : base("f40cddc5-2d80-41f7-9961-111c22a11598")
        {
            // Routes AxHost's about-box request to the control's AboutBox method.
            SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(AboutBox));
        }

        /// <summary>
        /// 方法：AboutBox
        /// </summary>
        public virtual void AboutBox()
        {
            // Same guard as in the other host: calls made before AttachInterfaces succeeds fail
            // with a state exception naming the method.
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox",
                    System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            ocx.AboutBox();
        }

        /// <summary>
        /// 方法：XS_API_ApplyActivationcode
        /// </summary>
        /// <param name="bstrparam"></param>
        public virtual string XS_API_ApplyActivationcode(string bstrparam)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XS_API_ApplyActivationcode",
                    System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            // The request string passes through and the control's string result is returned
            // unchanged.
            return ocx.XS_API_ApplyActivationcode(bstrparam);
        }

        /// <summary>
        /// 方法：XS_API_ActivateUK
        /// </summary>
        /// <param name="bstrcode"></param>
        public virtual int XS_API_ActivateUK(string bstrcode)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XS_API_ActivateUK",
                    System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            // The activation code is forwarded, and the int status comes straight from the
            // control.
            return ocx.XS_API_ActivateUK(bstrcode);
        }

        /// <summary>
        /// 方法：XS_API_SearchUKRecord
        /// </summary>
        /// <param name="bstrparam"></param>
        public virtual string XS_API_SearchUKRecord(string bstrparam)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XS_API_SearchUKRecord",
                    System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            // Lookup parameter and string result both pass through without processing.
            return ocx.XS_API_SearchUKRecord(bstrparam);
        }

        /// <summary>
        /// 方法：XS_API_AddAboutLicense
        /// </summary>
        /// <param name="bstrcode"></param>
        public virtual int XS_API_AddAboutLicense(string bstrcode)
        {
            if (ocx == null)
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("XS_API_AddAboutLicense",
                    System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }

            // Returns the control's int result unchanged.
            return ocx.XS_API_AddAboutLicense(bstrcode);
        }

        /// <summary> 
        /// 创建事件接收组件
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The sink must exist before the connection point is created, because it is the
                // object being advised.
                eventMulticaster = new AxXSKeyActivationCtlEventMulticaster(this);
                // Depends on ocx having been set by AttachInterfaces. Exceptions are swallowed, so
                // the control works without events if this fails.
                cookie =
                    new System.Windows.Forms.AxHost.ConnectionPointCookie(ocx, eventMulticaster,
                                                                          typeof (
                                                                              XSKeyActivationCtlLib.
                                                                              _DXSKeyActivationCtlEvents));
            }
            catch (System.Exception ex)
            {
            }
        }

        /// <summary> 
        /// 释放事件接收组件
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // Any exception from Disconnect is caught and ignored.
                cookie.Disconnect();
            }
            catch (System.Exception ex)
            {
            }
        }

        /// <summary> 
        /// 将com对象转为al接口
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // A failed cast is ignored, which leaves ocx null and makes every wrapper method
                // throw.
                ocx = (XSKeyActivationCtlLib._DXSKeyActivationCtl) GetOcx();
            }
            catch (System.Exception ex)
            {
            }
        }
    }

    /// <summary>
    /// ActiveX类：XSKeyActivationCtl
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxXSKeyActivationCtlEventMulticaster : XSKeyActivationCtlLib._DXSKeyActivationCtlEvents
    {
        /// <summary>
        /// Host reference assigned once by the constructor.
        /// </summary>
        private AxXSKeyActivationCtl parent;

        public AxXSKeyActivationCtlEventMulticaster(AxXSKeyActivationCtl parent)
        {
            this.parent = parent;
        }
    }
}
namespace SybeLor
{
    /// <summary>
    /// COM sink handed to Advise by the event provider. Each instance carries one handler delegate
    /// plus the cookie of its own connection.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DActiveX_SumatrapdfEvents_SinkHelper : _DActiveX_SumatrapdfEvents
    {
        /// <summary>
        /// At most one of these three delegates is set per helper, depending on which add method
        /// created it; the others stay null.
        /// </summary>
        public _DActiveX_SumatrapdfEvents_DoSaveCompleteEventEventHandler m_DoSaveCompleteEventDelegate;
        public _DActiveX_SumatrapdfEvents_DoSealCompleteEventEventHandler m_DoSealCompleteEventDelegate;
        public _DActiveX_SumatrapdfEvents_DoRevokeCompleteEventEventHandler m_DoRevokeCompleteEventDelegate;
        /// <summary>
        /// Token returned by Advise for this helper; the matching remove method passes it to
        /// Unadvise.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Called by the COM source. It forwards only when this helper was made for a save-complete
        /// subscription and otherwise does nothing.
        /// </summary>
        public void DoSaveCompleteEvent()
        {
            if (m_DoSaveCompleteEventDelegate != null)
            {
                m_DoSaveCompleteEventDelegate();
                return;
            }
        }

        /// <summary>
        /// Forwards only when this helper holds a seal-complete handler.
        /// </summary>
        public void DoSealCompleteEvent()
        {
            if (m_DoSealCompleteEventDelegate != null)
            {
                m_DoSealCompleteEventDelegate();
                return;
            }
        }

        /// <summary>
        /// Forwards only when this helper holds a revoke-complete handler.
        /// </summary>
        public void DoRevokeCompleteEvent()
        {
            if (m_DoRevokeCompleteEventDelegate != null)
            {
                m_DoRevokeCompleteEventDelegate();
                return;
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly creates helpers; all delegates start null and
        /// the cookie starts at zero.
        /// </summary>
        internal _DActiveX_SumatrapdfEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_DoSaveCompleteEventDelegate = null;
            m_DoSealCompleteEventDelegate = null;
            m_DoRevokeCompleteEventDelegate = null;
        }
    }

    internal sealed partial class _DActiveX_SumatrapdfEvents_EventProvider : _DActiveX_SumatrapdfEvents_Event, IDisposable
    {
        /// <summary>
        /// Connection-point container cast from the object given to the constructor; Init searches
        /// it for the event interface.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One helper for each live subscription. It is null before the first Init and again after
        /// the last removal.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point for the event interface; null means not yet initialized, and each add
        /// method checks this to call Init lazily.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Finds the event interface's connection point on the container and starts an empty helper
        /// list; the add methods call it when m_ConnectionPoint is null.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;

            // IID of the event interface, given as its 16 raw bytes in Guid byte-array order.
            Guid g_IID_DActiveX_SumatrapdfEvents =
                new Guid(new byte[]
                             {
                                 0x43, 0x5b, 0x6a, 0x52, 0xbc, 0xbe, 0xb9, 0x43, 0xa2, 0x3d, 0xaf, 0x1a, 0x2d, 0xef,
                                 0xf5, 0xbd
                             });
            // The result is stored without a null check, so a container without this connection
            // point makes the following Advise call fail.
            m_ConnectionPointContainer.FindConnectionPoint(ref g_IID_DActiveX_SumatrapdfEvents, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Holds this provider's monitor so that concurrent add and remove calls cannot interleave
        /// changes to the list and the connection. It initializes on first use, advises a new
        /// helper and records it.
        /// </summary>
        public void add_DoSaveCompleteEvent(_DActiveX_SumatrapdfEvents_DoSaveCompleteEventEventHandler handler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);

                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                // A fresh helper for each call, even for a delegate already added: adding the same
                // handler twice makes two connections, and each remove takes away one.
                _DActiveX_SumatrapdfEvents_SinkHelper helper = new _DActiveX_SumatrapdfEvents_SinkHelper();
                int cookie = 0;
                // Registers the helper with the COM source; the returned cookie identifies this
                // one connection for Unadvise.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_DoSaveCompleteEventDelegate = handler;
                // The helper is listed only after Advise succeeds, so a throwing Advise leaves no
                // entry to remove.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Scans for the first helper whose save-complete delegate equals the handler; helpers made
        /// for other events have null here and are skipped. Nothing happens if no helper matches.
        /// </summary>
        public void remove_DoSaveCompleteEvent(_DActiveX_SumatrapdfEvents_DoSaveCompleteEventEventHandler handler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);

                if (m_aEventSinkHelpers != null)
                {
                    // The count is taken before any removal. This is safe because the loop breaks
                    // right after the one RemoveAt, so a shifted index is never read.
                    int nSinks = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nSinks; ++i)
                    {
                        _DActiveX_SumatrapdfEvents_SinkHelper helper = (_DActiveX_SumatrapdfEvents_SinkHelper)
                                                                        m_aEventSinkHelpers[i];
                        if (helper.m_DoSaveCompleteEventDelegate == null)
                        {
                            continue;
                        }
                        if (helper.m_DoSaveCompleteEventDelegate.Equals(handler))
                        {
                            // The helper leaves the list before Unadvise, and Unadvise uses the
                            // cookie saved when the helper was added.
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            // nSinks is the count before removal, so 1 means the list is now
                            // empty. The connection point is released and both fields nulled, and
                            // the next add runs Init again. With two helpers, removing one leaves
                            // the connection in place.
                            if (nSinks == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            // Removes at most one helper per call, even when the same handler was
                            // added several times.
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same pattern as add_DoSaveCompleteEvent, but the new helper stores a seal-complete
        /// handler.
        /// </summary>
        public void add_DoSealCompleteEvent(_DActiveX_SumatrapdfEvents_DoSealCompleteEventEventHandler handler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);

                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DActiveX_SumatrapdfEvents_SinkHelper helper = new _DActiveX_SumatrapdfEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_DoSealCompleteEventDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Same removal rules as remove_DoSaveCompleteEvent, matching on the seal-complete
        /// delegate. The last removal of any event type releases the shared connection point.
        /// </summary>
        public void remove_DoSealCompleteEvent(_DActiveX_SumatrapdfEvents_DoSealCompleteEventEventHandler handler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);

                if (m_aEventSinkHelpers != null)
                {
                    int nSinks = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nSinks; ++i)
                    {
                        _DActiveX_SumatrapdfEvents_SinkHelper helper = (_DActiveX_SumatrapdfEvents_SinkHelper)
                                                                        m_aEventSinkHelpers[i];
                        if (helper.m_DoSealCompleteEventDelegate == null)
                        {
                            continue;
                        }
                        if (helper.m_DoSealCompleteEventDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            if (nSinks == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same pattern as the other add methods, storing a revoke-complete handler.
        /// </summary>
        public void add_DoRevokeCompleteEvent(_DActiveX_SumatrapdfEvents_DoRevokeCompleteEventEventHandler handler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);

                if (m_ConnectionPoint == null)
                {
                    Init();
                }

                _DActiveX_SumatrapdfEvents_SinkHelper helper = new _DActiveX_SumatrapdfEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_DoRevokeCompleteEventDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }


        /// <summary>
        /// Same removal rules, matching on the revoke-complete delegate; removing the final helper
        /// releases the connection point and clears the list.
        /// </summary>
        public void remove_DoRevokeCompleteEvent(_DActiveX_SumatrapdfEvents_DoRevokeCompleteEventEventHandler handler)
        {
            try
            {
                System.Threading.Monitor.Enter(this);

                if (m_aEventSinkHelpers != null)
                {
                    int nSinks = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < nSinks; ++i)
                    {
                        _DActiveX_SumatrapdfEvents_SinkHelper helper = (_DActiveX_SumatrapdfEvents_SinkHelper)
                                                                        m_aEventSinkHelpers[i];
                        if (helper.m_DoRevokeCompleteEventDelegate == null)
                        {
                            continue;
                        }
                        if (helper.m_DoRevokeCompleteEventDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            if (nSinks == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Only stores the container; the cast throws InvalidCastException if the object does not
        /// implement IConnectionPointContainer. No connection is made until the first add.
        /// </summary>
        public _DActiveX_SumatrapdfEvents_EventProvider(Object container)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
        }

        /// <summary>
        /// Runs the finalization logic directly, then tells the GC not to run the finalizer again
        /// for this object.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
namespace AnyPDFActiveXLib { 

    /// <summary>
    /// COM sink for the PDF control's event interface. Each delegate field is null unless a
    /// subscriber has set it, and each callback forwards only to its own field.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DAnyPDFActiveXEvents_SinkHelper : _DAnyPDFActiveXEvents
    {
        /// <summary>
        /// Each field receives one kind of callback; file-path, page-index and param callbacks
        /// share the same three-argument shape.
        /// </summary>
        public _DAnyPDFActiveXEvents_Event_SignFinishEventHandler
            m_Event_SignFinishDelegate;

        public _DAnyPDFActiveXEvents_Event_SignDeleteEventHandler
            m_Event_SignDeleteDelegate;

        public _DAnyPDFActiveXEvents_Event_PictureFinishEventHandler
            m_Event_PictureFinishDelegate;

        /// <summary>
        /// The open, close and change file delegates take a script path, file path, tag and param
        /// instead of a page index.
        /// </summary>
        public _DAnyPDFActiveXEvents_Event_OpenFileEventHandler m_Event_OpenFileDelegate;

        public _DAnyPDFActiveXEvents_Event_CloseFileEventHandler
            m_Event_CloseFileDelegate;

        public _DAnyPDFActiveXEvents_Event_ChangeFileEventHandler
            m_Event_ChangeFileDelegate;

        public _DAnyPDFActiveXEvents_Event_AddAnnotEventHandler
            m_Event_AddAnnotDelegate;

        public _DAnyPDFActiveXEvents_Event_SelectAnnotEventHandler
            m_Event_SelectAnnotDelegate;

        public _DAnyPDFActiveXEvents_Event_DeleteAnnotEventHandler
            m_Event_DeleteAnnotDelegate;

        public _DAnyPDFActiveXEvents_Event_IntoAnnotEventHandler
            m_Event_IntoAnnotDelegate;

        public _DAnyPDFActiveXEvents_Event_OutOfAnnotEventHandler
            m_Event_OutOfAnnotDelegate;

        public _DAnyPDFActiveXEvents_Event_ChangeAnnotEventHandler
            m_Event_ChangeAnnotDelegate;

        /// <summary>
        /// Connection cookie for this sink, starting at zero until it is assigned.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Forwards all three COM arguments unchanged when a handler is set; with no handler the
        /// callback is ignored.
        /// </summary>
        public void Event_SignFinish(String filePath, int pageIndex, String param)
        {
            if (m_Event_SignFinishDelegate != null)
            {
                m_Event_SignFinishDelegate(filePath, pageIndex, param);
                return;
            }
        }

        public void Event_SignDelete(String filePath, int pageIndex, String param)
        {
            if (m_Event_SignDeleteDelegate != null)
            {
                m_Event_SignDeleteDelegate(filePath, pageIndex, param);
                return;
            }
        }

        public void Event_PictureFinish(String filePath, int pageIndex, String param)
        {
            if (m_Event_PictureFinishDelegate != null)
            {
                m_Event_PictureFinishDelegate(filePath, pageIndex, param);
                return;
            }
        }

        /// <summary>
        /// Passes the four COM strings through in the same order they arrive.
        /// </summary>
        public void Event_OpenFile(String scriptPath, String filePath, String projTag, String param)
        {
            if (m_Event_OpenFileDelegate != null)
            {
                m_Event_OpenFileDelegate(scriptPath, filePath, projTag, param);
                return;
            }
        }

        public void Event_CloseFile(String scriptPath, String filePath, String projTag, String param)
        {
            if (m_Event_CloseFileDelegate != null)
            {
                m_Event_CloseFileDelegate(scriptPath, filePath, projTag, param);
                return;
            }
        }

        public void Event_ChangeFile(String scriptPath, String filePath, String projTag, String param)
        {
            if (m_Event_ChangeFileDelegate != null)
            {
                m_Event_ChangeFileDelegate(scriptPath, filePath, projTag, param);
                return;
            }
        }

        /// <summary>
        /// The annotation callbacks below all follow this shape: a null check, then an unchanged
        /// forward of file path, page index and param.
        /// </summary>
        public void Event_AddAnnot(String filePath, int pageIndex, String param)
        {
            if (m_Event_AddAnnotDelegate != null)
            {
                m_Event_AddAnnotDelegate(filePath, pageIndex, param);
                return;
            }
        }

        public void Event_SelectAnnot(String filePath, int pageIndex, String param)
        {
            if (m_Event_SelectAnnotDelegate != null)
            {
                m_Event_SelectAnnotDelegate(filePath, pageIndex, param);
                return;
            }
        }

        public void Event_DeleteAnnot(String filePath, int pageIndex, String param)
        {
            if (m_Event_DeleteAnnotDelegate != null)
            {
                m_Event_DeleteAnnotDelegate(filePath, pageIndex, param);
                return;
            }
        }

        public void Event_IntoAnnot(String filePath, int pageIndex, String param)
        {
            if (m_Event_IntoAnnotDelegate != null)
            {
                m_Event_IntoAnnotDelegate(filePath, pageIndex, param);
                return;
            }
        }

        public void Event_OutOfAnnot(String filePath, int pageIndex, String param)
        {
            if (m_Event_OutOfAnnotDelegate != null)
            {
                m_Event_OutOfAnnotDelegate(filePath, pageIndex, param);
                return;
            }
        }

        public void Event_ChangeAnnot(String filePath, int pageIndex, String param)
        {
            if (m_Event_ChangeAnnotDelegate != null)
            {
                m_Event_ChangeAnnotDelegate(filePath, pageIndex, param);
                return;
            }
        }

        /// <summary>
        /// Internal constructor that starts with every delegate null and the cookie at zero, so no
        /// callback forwards until a field is assigned.
        /// </summary>
        internal _DAnyPDFActiveXEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_Event_SignFinishDelegate = null;
            m_Event_SignDeleteDelegate = null;
            m_Event_PictureFinishDelegate = null;
            m_Event_OpenFileDelegate = null;
            m_Event_CloseFileDelegate = null;
            m_Event_ChangeFileDelegate = null;
            m_Event_AddAnnotDelegate = null;
            m_Event_SelectAnnotDelegate = null;
            m_Event_DeleteAnnotDelegate = null;
            m_Event_IntoAnnotDelegate = null;
            m_Event_OutOfAnnotDelegate = null;
            m_Event_ChangeAnnotDelegate = null;
        }
    }
}
