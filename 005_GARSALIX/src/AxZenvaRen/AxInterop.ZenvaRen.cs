/*
 * Wraps a COM ActiveX control in a Windows Forms AxHost so .NET code can call its signing,
 * sealing, verification, seal-lookup and configuration methods. AxHost creates the COM object from
 * the class id. Once it exists, AttachInterfaces casts it to IWebSealCtrl and stores it in ocx,
 * and CreateSink connects an AxWebSealCtrlEventMulticaster to the control's _IWebSealCtrlEvents
 * connection point. Every public method first checks ocx and throws InvalidActiveXStateException
 * if it is still null. Otherwise it forwards its arguments to the same-named interface method.
 * Shorter overloads fill in a fixed default for the last argument.
 */
namespace AxZenvaRen
{
    using ZenvaRen;
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// Hosts one COM control through AxHost. The ClsidAttribute gives the class id that AxHost uses
    /// to create the underlying object, and DesignTimeVisible(true) keeps the control listed in the
    /// designer toolbox. The GUID here matches the string passed to the base constructor.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{ad05fc92-22b4-47d3-9d3a-a8558cbfb912}")]
    [System.ComponentModel.DesignTimeVisible(true)]
    public class AxWebSealCtrl : System.Windows.Forms.AxHost	{
        
        /// <summary>
        /// Typed COM interface of the created control. It is assigned only in AttachInterfaces. It
        /// stays null until AxHost has created the control, and it also stays null if the cast
        /// there fails, so every wrapper method guards on it before calling through.
        /// </summary>
        private ZenvaRen.IWebSealCtrl ocx;

        /// <summary>
        /// Sink object handed to the connection point in CreateSink. It is created fresh each time
        /// CreateSink runs.
        /// </summary>
        private AxWebSealCtrlEventMulticaster eventMulticaster;

        /// <summary>
        /// Advise connection returned by ConnectionPointCookie. DetachSink disconnects through it.
        /// It is null if CreateSink failed before or during the advise.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Passes the class id as a string to AxHost, which creates the COM object later, not in
        /// this constructor. Until that happens, for example before the control is sited and its
        /// handle exists, ocx is null and any method call throws.
        /// </summary>
        public AxWebSealCtrl() : 
                base("ad05fc92-22b4-47d3-9d3a-a8558cbfb912")
        {
        }

        /// <summary>
        /// Every wrapper below follows this shape. A null ocx raises InvalidActiveXStateException
        /// naming the method and ActiveXInvokeKind.MethodInvoke. Otherwise the call and its return
        /// value pass straight through the interface, with no conversion or caching in this class.
        /// </summary>
        public virtual string GetClientVersionInfo() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetClientVersionInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetClientVersionInfo();
        }
        
        /// <summary>
        /// Same guard-and-forward pattern as GetClientVersionInfo. The string comes unchanged from
        /// the control.
        /// </summary>
        public virtual string GetClientDetailVersionInfo() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetClientDetailVersionInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetClientDetailVersionInfo();
        }
        
        /// <summary>
        /// Returns nothing. Whatever the control does with the certificate string happens inside
        /// the COM call.
        /// </summary>
        public virtual void VerifyCert(string cert) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VerifyCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.VerifyCert(cert);
        }
        
        /// <summary>
        /// Three-argument overload that supplies CONTENT_ENCODE.ENCODE_NONE as the encoding.
        /// Callers that omit the encoding always get that value.
        /// </summary>
        public virtual void VerifySignature(string content, string cert, string signature) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VerifySignature", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.VerifySignature(content, cert, signature, ZenvaRen.CONTENT_ENCODE.ENCODE_NONE);
        }
        
        /// <summary>
        /// Full overload. The caller chooses the encoding that the control applies to content.
        /// </summary>
        public virtual void VerifySignature(string content, string cert, string signature, ZenvaRen.CONTENT_ENCODE contentEncode) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VerifySignature", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.VerifySignature(content, cert, signature, contentEncode);
        }
        
        /// <summary>
        /// Like the VerifySignature short form, this defaults the encoding to
        /// CONTENT_ENCODE.ENCODE_NONE before forwarding.
        /// </summary>
        public virtual void VerifyCertSignature(string content, string cert, string signature) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VerifyCertSignature", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.VerifyCertSignature(content, cert, signature, ZenvaRen.CONTENT_ENCODE.ENCODE_NONE);
        }
        
        /// <summary>
        /// Full form of VerifyCertSignature with the caller's encoding passed through unchanged.
        /// </summary>
        public virtual void VerifyCertSignature(string content, string cert, string signature, ZenvaRen.CONTENT_ENCODE contentEncode) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VerifyCertSignature", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.VerifyCertSignature(content, cert, signature, contentEncode);
        }
        
        /// <summary>
        /// Returns the control's bool for the named configuration item. The item name is passed
        /// unchecked.
        /// </summary>
        public virtual bool IsConfigEditable(string cfgItemName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsConfigEditable", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.IsConfigEditable(cfgItemName);
        }
        
        /// <summary>
        /// Forwards both the flag and the delay value, and returns the control's bool. This class
        /// does no range check on delay.
        /// </summary>
        public virtual bool AutoRefresh(bool isRefresh, int delay) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AutoRefresh", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.AutoRefresh(isRefresh, delay);
        }
        
        /// <summary>
        /// Returns the control's string result for the given content, seal serial number and
        /// encoding. isShow is passed through as given.
        /// </summary>
        public virtual string SignAndSealWithoutTimeStampCert(string content, string sealSN, ZenvaRen.CONTENT_ENCODE contentEncode, bool isShow) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SignAndSealWithoutTimeStampCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SignAndSealWithoutTimeStampCert(content, sealSN, contentEncode, isShow);
        }
        
        /// <summary>
        /// Takes no arguments and returns whatever string the control currently holds.
        /// </summary>
        public virtual string GetTimeStampCert() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetTimeStampCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetTimeStampCert();
        }
        
        /// <summary>
        /// Shorter overload that fixes the stamp type to STAMP_TYPE.STAMP_TYPE_AUTO and forwards
        /// the five strings in the same order.
        /// </summary>
        public virtual void ShowSealWithTimeStampCert(string seal, string cert, string timestamp, string timestampCert, string verifyResult) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowSealWithTimeStampCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowSealWithTimeStampCert(seal, cert, timestamp, timestampCert, verifyResult, ZenvaRen.STAMP_TYPE.STAMP_TYPE_AUTO);
        }
        
        /// <summary>
        /// Full overload where the caller picks the STAMP_TYPE.
        /// </summary>
        public virtual void ShowSealWithTimeStampCert(string seal, string cert, string timestamp, string timestampCert, string verifyResult, ZenvaRen.STAMP_TYPE stampType) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowSealWithTimeStampCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowSealWithTimeStampCert(seal, cert, timestamp, timestampCert, verifyResult, stampType);
        }
        
        /// <summary>
        /// Six-argument overload that builds the eight-argument call by reflection rather than
        /// calling the interface method directly. Because it goes through MethodInfo.Invoke, any
        /// exception the control throws reaches the caller wrapped in a TargetInvocationException,
        /// unlike the direct overload below.
        /// </summary>
        public virtual void VerifyAndShowSeal(string seal, string cert, string content, ZenvaRen.CONTENT_ENCODE contentEncode, string pSignature, string timestamp) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VerifyAndShowSeal", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Element order must match the interface method's parameter order exactly, since
            // Invoke binds by position. The literal "0" fills the seventh slot, where the
            // eight-argument overload passes timestampCert. STAMP_TYPE_AUTO fills the eighth slot,
            // where that overload passes stampType.
            object[] paramsArray = new object[] {
                    seal,
                    cert,
                    content,
                    contentEncode,
                    pSignature,
                    timestamp,
                    "0",
                    ZenvaRen.STAMP_TYPE.STAMP_TYPE_AUTO};
            // Reflection is done on the interface type, not on the runtime COM object, so the
            // lookup finds the interface's declared method.
            System.Type targetType = typeof(ZenvaRen.IWebSealCtrl);
            // GetMethod by name alone needs exactly one VerifyAndShowSeal on IWebSealCtrl. With
            // more than one, it would throw AmbiguousMatchException.
            System.Reflection.MethodInfo dynamicMethod = targetType.GetMethod("VerifyAndShowSeal");
            // Invokes against ocx, which the guard above has proven non-null. The method's return
            // value is discarded.
            dynamicMethod.Invoke(this.ocx, paramsArray);
        }
        
        /// <summary>
        /// Direct typed call with all eight arguments supplied by the caller. Any exception from
        /// the control reaches the caller unwrapped.
        /// </summary>
        public virtual void VerifyAndShowSeal(string seal, string cert, string content, ZenvaRen.CONTENT_ENCODE contentEncode, string pSignature, string timestamp, string timestampCert, ZenvaRen.STAMP_TYPE stampType) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VerifyAndShowSeal", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.VerifyAndShowSeal(seal, cert, content, contentEncode, pSignature, timestamp, timestampCert, stampType);
        }
        
        /// <summary>
        /// Returns the control's string with no conversion here.
        /// </summary>
        public virtual string GetVerifySealPic() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetVerifySealPic", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetVerifySealPic();
        }
        
        /// <summary>
        /// Returns the control's integer count.
        /// </summary>
        public virtual int GetSealCount() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSealCount", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSealCount();
        }
        
        /// <summary>
        /// The index goes to the control as given. Any bounds rule is enforced there, not in this
        /// wrapper.
        /// </summary>
        public virtual string GetSealSn(int index) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSealSn", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSealSn(index);
        }
        
        /// <summary>
        /// Same as GetSealSn: the index is forwarded unchecked and the name string returned.
        /// </summary>
        public virtual string GetSealName(int index) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSealName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSealName(index);
        }
        
        /// <summary>
        /// Returns a late-bound object, so callers must cast the result to the type the control
        /// actually returns for the named field.
        /// </summary>
        public virtual object GetSealInfo(string sealSN, string name) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSealInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSealInfo(sealSN, name);
        }
        
        /// <summary>
        /// Looks up by seal serial number string and returns the control's string.
        /// </summary>
        public virtual string GetCert(string sealSN) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCert(sealSN);
        }
        
        /// <summary>
        /// Same lookup key as GetCert, returning a different string from the control.
        /// </summary>
        public virtual string GetSeal(string sealSN) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSeal", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSeal(sealSN);
        }
        
        /// <summary>
        /// Forwards the serial number and password strings untouched. This class neither keeps nor
        /// clears them.
        /// </summary>
        public virtual void Login(string sealSN, string password) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Login", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Login(sealSN, password);
        }
        
        /// <summary>
        /// Takes only the serial number and leaves all state handling to the control.
        /// </summary>
        public virtual void Logout(string sealSN) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Logout", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Logout(sealSN);
        }
        
        /// <summary>
        /// Returns the control's string chosen from the certificate argument.
        /// </summary>
        public virtual string SelectSealByCert(string cert) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectSealByCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SelectSealByCert(cert);
        }
        
        /// <summary>
        /// Returns the control's string for the content, seal serial number and encoding.
        /// </summary>
        public virtual string Sign(string content, string sealSN, ZenvaRen.CONTENT_ENCODE contentEncode) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Sign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.Sign(content, sealSN, contentEncode);
        }
        
        /// <summary>
        /// Same inputs as Sign plus isShow, and returns the control's string.
        /// </summary>
        public virtual string SignAndSeal(string content, string sealSN, ZenvaRen.CONTENT_ENCODE contentEncode, bool isShow) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SignAndSeal", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SignAndSeal(content, sealSN, contentEncode, isShow);
        }
        
        /// <summary>
        /// The notify argument is typed object and passed through unchanged, so the control decides
        /// what it accepts. The method returns before any result is delivered to that object.
        /// </summary>
        public virtual void SignAndSealAsyn(string content, string sealSN, ZenvaRen.CONTENT_ENCODE contentEncode, bool isShow, object pNotify) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SignAndSealAsyn", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SignAndSealAsyn(content, sealSN, contentEncode, isShow, pNotify);
        }
        
        /// <summary>
        /// Defaults the result type to SEAL_RESULT_TYPE.SEAL_RESULT_TYPE_AUTO. The other five
        /// arguments are forwarded in order.
        /// </summary>
        public virtual string SignAndSealForResult(string content, string sealSN, ZenvaRen.CONTENT_ENCODE contentEncode, bool attachContent, bool isShow) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SignAndSealForResult", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SignAndSealForResult(content, sealSN, contentEncode, attachContent, isShow, ZenvaRen.SEAL_RESULT_TYPE.SEAL_RESULT_TYPE_AUTO);
        }
        
        /// <summary>
        /// Full overload with an explicit SEAL_RESULT_TYPE.
        /// </summary>
        public virtual string SignAndSealForResult(string content, string sealSN, ZenvaRen.CONTENT_ENCODE contentEncode, bool attachContent, bool isShow, ZenvaRen.SEAL_RESULT_TYPE sealResultType) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SignAndSealForResult", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.SignAndSealForResult(content, sealSN, contentEncode, attachContent, isShow, sealResultType);
        }
        
        /// <summary>
        /// Asynchronous variant that defaults the result type to SEAL_RESULT_TYPE_AUTO. Note that
        /// the control's parameter order places pNotify before the result type.
        /// </summary>
        public virtual void SignAndSealForResultAsyn(string content, string sealSN, ZenvaRen.CONTENT_ENCODE contentEncode, bool attachContent, bool isShow, object pNotify) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SignAndSealForResultAsyn", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SignAndSealForResultAsyn(content, sealSN, contentEncode, attachContent, isShow, pNotify, ZenvaRen.SEAL_RESULT_TYPE.SEAL_RESULT_TYPE_AUTO);
        }
        
        /// <summary>
        /// Full asynchronous overload. Arguments go through in the same order as the short form,
        /// with the caller's result type last.
        /// </summary>
        public virtual void SignAndSealForResultAsyn(string content, string sealSN, ZenvaRen.CONTENT_ENCODE contentEncode, bool attachContent, bool isShow, object pNotify, ZenvaRen.SEAL_RESULT_TYPE sealResultType) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SignAndSealForResultAsyn", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SignAndSealForResultAsyn(content, sealSN, contentEncode, attachContent, isShow, pNotify, sealResultType);
        }
        
        /// <summary>
        /// Reads whatever the control currently reports as selected and returns it as a string.
        /// </summary>
        public virtual string GetSelectedSeal() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetSelectedSeal", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetSelectedSeal();
        }
        
        /// <summary>
        /// Returns the control's string with no arguments.
        /// </summary>
        public virtual string GetTimeStamp() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetTimeStamp", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetTimeStamp();
        }
        
        /// <summary>
        /// Short form that supplies STAMP_TYPE.STAMP_TYPE_AUTO as the fifth argument.
        /// </summary>
        public virtual void ShowSeal(string seal, string cert, string timestamp, string verifyResult) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowSeal", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowSeal(seal, cert, timestamp, verifyResult, ZenvaRen.STAMP_TYPE.STAMP_TYPE_AUTO);
        }
        
        /// <summary>
        /// Full form with the caller's stamp type.
        /// </summary>
        public virtual void ShowSeal(string seal, string cert, string timestamp, string verifyResult, ZenvaRen.STAMP_TYPE stampType) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowSeal", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowSeal(seal, cert, timestamp, verifyResult, stampType);
        }
        
        /// <summary>
        /// Defaults the result type to SEAL_RESULT_TYPE_AUTO.
        /// </summary>
        public virtual void ShowSealWithResult(string sealResult, string verifyResult) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowSealWithResult", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowSealWithResult(sealResult, verifyResult, ZenvaRen.SEAL_RESULT_TYPE.SEAL_RESULT_TYPE_AUTO);
        }
        
        /// <summary>
        /// Full form passing the caller's SEAL_RESULT_TYPE.
        /// </summary>
        public virtual void ShowSealWithResult(string sealResult, string verifyResult, ZenvaRen.SEAL_RESULT_TYPE sealResultType) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ShowSealWithResult", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ShowSealWithResult(sealResult, verifyResult, sealResultType);
        }
        
        /// <summary>
        /// Defaults the result type to SEAL_RESULT_TYPE_AUTO. Note the parameter order: the result
        /// string, then the encoding, then the content.
        /// </summary>
        public virtual void VerifyAndShowSealWithResult(string sealResult, ZenvaRen.CONTENT_ENCODE contentEncode, string content) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VerifyAndShowSealWithResult", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.VerifyAndShowSealWithResult(sealResult, contentEncode, content, ZenvaRen.SEAL_RESULT_TYPE.SEAL_RESULT_TYPE_AUTO);
        }
        
        /// <summary>
        /// Full form. The argument order is the same as the short overload, with the result type
        /// appended.
        /// </summary>
        public virtual void VerifyAndShowSealWithResult(string sealResult, ZenvaRen.CONTENT_ENCODE contentEncode, string content, ZenvaRen.SEAL_RESULT_TYPE sealResultType) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VerifyAndShowSealWithResult", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.VerifyAndShowSealWithResult(sealResult, contentEncode, content, sealResultType);
        }
        
        /// <summary>
        /// Same default-and-forward shape as VerifyAndShowSealWithResult, targeting a different
        /// interface method.
        /// </summary>
        public virtual void VerifySignatureAndShowSealWithResult(string sealResult, ZenvaRen.CONTENT_ENCODE contentEncode, string content) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VerifySignatureAndShowSealWithResult", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.VerifySignatureAndShowSealWithResult(sealResult, contentEncode, content, ZenvaRen.SEAL_RESULT_TYPE.SEAL_RESULT_TYPE_AUTO);
        }
        
        /// <summary>
        /// Full form with an explicit result type.
        /// </summary>
        public virtual void VerifySignatureAndShowSealWithResult(string sealResult, ZenvaRen.CONTENT_ENCODE contentEncode, string content, ZenvaRen.SEAL_RESULT_TYPE sealResultType) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VerifySignatureAndShowSealWithResult", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.VerifySignatureAndShowSealWithResult(sealResult, contentEncode, content, sealResultType);
        }
        
        /// <summary>
        /// Asynchronous form. The result type defaults to SEAL_RESULT_TYPE_AUTO and comes after
        /// pNotify in the forwarded call.
        /// </summary>
        public virtual void VerifyAndShowSealWithResultAsyn(string sealResult, ZenvaRen.CONTENT_ENCODE contentEncode, string content, object pNotify) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VerifyAndShowSealWithResultAsyn", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.VerifyAndShowSealWithResultAsyn(sealResult, contentEncode, content, pNotify, ZenvaRen.SEAL_RESULT_TYPE.SEAL_RESULT_TYPE_AUTO);
        }
        
        /// <summary>
        /// Full asynchronous form with the caller's result type.
        /// </summary>
        public virtual void VerifyAndShowSealWithResultAsyn(string sealResult, ZenvaRen.CONTENT_ENCODE contentEncode, string content, object pNotify, ZenvaRen.SEAL_RESULT_TYPE sealResultType) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("VerifyAndShowSealWithResultAsyn", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.VerifyAndShowSealWithResultAsyn(sealResult, contentEncode, content, pNotify, sealResultType);
        }
        
        /// <summary>
        /// Parameterless overload that asks for VERIFY_TYPE.VT_VERIFY_RESULT and returns the
        /// control's integer.
        /// </summary>
        public virtual int GetVerifyResult() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetVerifyResult", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetVerifyResult(ZenvaRen.VERIFY_TYPE.VT_VERIFY_RESULT);
        }
        
        /// <summary>
        /// Lets the caller pick which VERIFY_TYPE item to read.
        /// </summary>
        public virtual int GetVerifyResult(ZenvaRen.VERIFY_TYPE verifyItem) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetVerifyResult", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetVerifyResult(verifyItem);
        }
        
        /// <summary>
        /// Parameterless overload that also uses VT_VERIFY_RESULT, so it pairs with the
        /// parameterless GetVerifyResult.
        /// </summary>
        public virtual string GetVerifyResultMessage() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetVerifyResultMessage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetVerifyResultMessage(ZenvaRen.VERIFY_TYPE.VT_VERIFY_RESULT);
        }
        
        /// <summary>
        /// Message counterpart of GetVerifyResult(verifyItem) for the same item selector.
        /// </summary>
        public virtual string GetVerifyResultMessage(ZenvaRen.VERIFY_TYPE verifyItem) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetVerifyResultMessage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetVerifyResultMessage(verifyItem);
        }
        
        /// <summary>
        /// Returns a late-bound object keyed by name. The caller must cast it.
        /// </summary>
        public virtual object GetCurrentSealInfo(string name) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCurrentSealInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCurrentSealInfo(name);
        }
        
        /// <summary>
        /// Same late-bound pattern as GetCurrentSealInfo, reading a different interface method.
        /// </summary>
        public virtual object GetCurrentSealResultInfo(string name) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetCurrentSealResultInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetCurrentSealResultInfo(name);
        }
        
        /// <summary>
        /// Forwards both strings. Nothing is stored on the .NET side.
        /// </summary>
        public virtual void SetAppInfo(string appName, string appVersion) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetAppInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetAppInfo(appName, appVersion);
        }
        
        /// <summary>
        /// Forwards to the control's Reset. It does not touch ocx, the event sink or the cookie.
        /// </summary>
        public virtual void Reset() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Reset", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Reset();
        }
        
        /// <summary>
        /// Returns the configuration value as object, so its runtime type depends on the control.
        /// </summary>
        public virtual object GetConfig(string argName) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetConfig", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetConfig(argName);
        }
        
        /// <summary>
        /// The value is passed as object and marshalled by COM interop. This wrapper does no type
        /// check.
        /// </summary>
        public virtual void SetConfig(string argName, object varValue) {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetConfig", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetConfig(argName, varValue);
        }
        
        /// <summary>
        /// Returns the control's integer.
        /// </summary>
        public virtual int GetVersion() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetVersion();
        }
        
        /// <summary>
        /// Returns the control's integer, separate from GetVersion.
        /// </summary>
        public virtual int GetClientVersion() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetClientVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetClientVersion();
        }
        
        /// <summary>
        /// Returns the control's enum value directly.
        /// </summary>
        public virtual ZenvaRen.VersionType GetBaseVersionType() {
            if ((this.ocx == null)) {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetBaseVersionType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetBaseVersionType();
        }

        /// <summary>
        /// AxHost calls this to hook up events once the control exists. The multicaster must be
        /// built before the cookie, because ConnectionPointCookie needs the sink object to advise.
        /// Any failure is caught and ignored. In that case events are not delivered and cookie may
        /// remain null.
        /// </summary>
        protected override void CreateSink() {
            // Create the event manager
            try {
                this.eventMulticaster = new AxWebSealCtrlEventMulticaster(this);
                // Create a connection point, advise the object and obtain a cookie
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(ZenvaRen._IWebSealCtrlEvents));
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// Called by AxHost when the control is being torn down. If CreateSink never produced a
        /// cookie, the resulting exception is caught here, so teardown continues either way.
        /// </summary>
        protected override void DetachSink() {
            // Disconnect from connection point
            try {
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }
        
        /// <summary>
        /// AxHost calls this after creating the underlying object. GetOcx returns that object, and
        /// the cast to IWebSealCtrl fills ocx. If the cast throws, the exception is swallowed and
        /// ocx stays null, so every wrapper method will throw InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                this.ocx = ((ZenvaRen.IWebSealCtrl)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
    }
    
    /// <summary>
    /// Event sink passed to the connection point. ClassInterfaceType.None stops a class interface
    /// from being generated, so COM reaches this object only through the interfaces it implements,
    /// here _IWebSealCtrlEvents.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxWebSealCtrlEventMulticaster : ZenvaRen._IWebSealCtrlEvents {
        /// <summary>
        /// Holds the hosting control this sink was created for.
        /// </summary>
        private AxWebSealCtrl parent;
        
        /// <summary>
        /// Called once per CreateSink with the AxWebSealCtrl that owns the connection.
        /// </summary>
        public AxWebSealCtrlEventMulticaster(AxWebSealCtrl parent) {
            this.parent = parent;
        }
    }
}
