/*
 * Wraps a COM ActiveX control, named by a fixed class id, as a Windows Forms control so managed
 * code can call its members directly. The AxHost base creates the control instance.
 * AttachInterfaces then stores its typed interface in ocx, and CreateSink connects an event
 * multicaster to the control's event interface through a connection point cookie that DetachSink
 * later releases. Each public wrapper method checks that ocx is set and throws
 * InvalidActiveXStateException if it is not. Otherwise it forwards its arguments, in order, to the
 * member of ocx with the same name and returns that result unchanged. No wrapper method validates
 * arguments, keeps state between calls or catches exceptions from the forwarded call, so call
 * order and the meaning of return codes are whatever the control defines.
 */
namespace AxCallaLix
{
	using System;
	using System.ComponentModel;
	using System.ComponentModel.Design.Serialization;
	using System.Windows.Forms;

	/// <summary>
	/// ActiveX 控件的 Windows 窗体控件包装器
	/// </summary>
	[System.Windows.Forms.AxHost.ClsidAttribute("{31d9c2d1-3bec-4b25-87d6-16f6c3d75de6}")]
	[DesignTimeVisibleAttribute(true)]
	public class CapkiaHostControl : System.Windows.Forms.AxHost
	{
		/// <summary>
		/// Typed interface of the hosted control. It stays null until AttachInterfaces succeeds.
		/// Every wrapper method tests it first, so a null here turns each call into an
		/// InvalidActiveXStateException instead of a NullReferenceException.
		/// </summary>
		private CallaLix._DSZCAPKIA ocx;
		
		/// <summary>
		/// Receives the events raised by the control through the connection point, and holds a
		/// reference back to this host. It is assigned in CreateSink and stays null if its
		/// construction there throws.
		/// </summary>
		private AxSZCAPKIAEventMulticaster eventMulticaster;
		
		/// <summary>
		/// Handle on the connection point subscription made in CreateSink. DetachSink calls
		/// Disconnect on it to stop event delivery. It remains null if CreateSink failed before
		/// assigning it.
		/// </summary>
		private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
		
		/// <summary>
		/// Hands the class id, written without braces, to AxHost, which uses it to create the
		/// ActiveX instance. It must name the same class as the ClsidAttribute on this type, so
		/// keep the two strings identical when either one changes.
		/// </summary>
		public CapkiaHostControl() : 
				base("31d9c2d1-3bec-4b25-87d6-16f6c3d75de6")
		{
		}
		
		#region 自定义代码
		
		/// <summary>
		/// Sets the pattern that every method in this region follows: guard on ocx, then forward.
		/// The returned int is the control's own value. The wrapper gives it no meaning and maps no
		/// codes to exceptions.
		/// </summary>
		public virtual int AxGetKeyType()
		{
			// ocx is null before the control has been created and attached, or when the cast in
			// AttachInterfaces failed. In either case every wrapper call fails here, before
			// anything reaches COM.
			if ((this.ocx == null))
			{
				// The first argument names the member in the exception message, so it must track
				// the method name if the method is renamed. MethodInvoke marks the failed access
				// as a method call rather than a property get or set.
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetKeyType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// An exception raised by the COM call is not caught here, so it propagates to the
			// caller unchanged.
			int retVal =  this.ocx.AxGetKeyType();
			return retVal;
		}
		
		/// <summary>
		/// Takes no input and returns the control's int as is. Compare AxSetCSPName, AxSetCSP and
		/// AxInitP11, which take a cspname string instead.
		/// </summary>
		public virtual int AxInitCSPInfo()
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxInitCSPInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxInitCSPInfo();
			return retVal;
		}
		
		/// <summary>
		/// Forwards the base64 string and the lType selector as given. Neither is checked here for
		/// null, emptiness or range, so what an unrecognised lType produces is decided by the
		/// control.
		/// </summary>
		public virtual string AxGetP7DataInfo(string bstrBase64P7, int lType)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetP7DataInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxGetP7DataInfo(bstrBase64P7, lType);
			return retVal;
		}
		
		/// <summary>
		/// Plain string in, string out. AxSM2DecryptData has the mirror signature and takes the
		/// result back. The wrapper keeps no key or state between the two calls.
		/// </summary>
		public virtual string AxSM2EncryptData(string bstrPlainData)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSM2EncryptData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxSM2EncryptData(bstrPlainData);
			return retVal;
		}
		
		/// <summary>
		/// Counterpart of AxSM2EncryptData by signature. A null or malformed input is passed
		/// through, and failure shows only in the returned string or as a COM exception.
		/// </summary>
		public virtual string AxSM2DecryptData(string bstrEncData)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSM2DecryptData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxSM2DecryptData(bstrEncData);
			return retVal;
		}
		
		/// <summary>
		/// Parameterless; the returned string is the only output. Its type matches the bstrSymmKey
		/// argument of AxSymmEncryptFileGM and AxSymmDecryptFileGM, so the value can be passed
		/// straight to either.
		/// </summary>
		public virtual string AxGenKeyGM()
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGenKeyGM", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxGenKeyGM();
			return retVal;
		}
		
		/// <summary>
		/// Passes the input path, output path and key string to the control in that order. The
		/// wrapper opens no files, so it does not check whether the paths exist or are writable.
		/// </summary>
		public virtual string AxSymmEncryptFileGM(string bstrInFile, string bstrEncFile, string bstrSymmKey)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSymmEncryptFileGM", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxSymmEncryptFileGM(bstrInFile, bstrEncFile, bstrSymmKey);
			return retVal;
		}
		
		/// <summary>
		/// Same argument order as AxSymmEncryptFileGM, with the decrypted output path in second
		/// place. The result comes back as a string, whereas most file methods in this class return
		/// int or bool.
		/// </summary>
		public virtual string AxSymmDecryptFileGM(string bstrInFile, string bstrDecFile, string bstrSymmKey)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSymmDecryptFileGM", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxSymmDecryptFileGM(bstrInFile, bstrDecFile, bstrSymmKey);
			return retVal;
		}
		
		/// <summary>
		/// All five strings are forwarded by position. Swapping two arguments at a call site still
		/// compiles and reaches the control in the wrong slots. Nothing here checks the date text
		/// or the base64 payload.
		/// </summary>
		public virtual int AxWriteSealToKey(string bstrSealName, string bstrCompanyName, string bstrSealNo, string bstrMakeDate, string sealDataBase64)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxWriteSealToKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxWriteSealToKey(bstrSealName, bstrCompanyName, bstrSealNo, bstrMakeDate, sealDataBase64);
			return retVal;
		}
		
		/// <summary>
		/// Has no Ax prefix but forwards to its own control member. AxGetUsbKeyTypeEx and
		/// AxGetUsbKeyType are separate wrappers for separate members, and none of the three is an
		/// alias of another.
		/// </summary>
		public virtual int GetUsbKeyTypeEx()
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetUsbKeyTypeEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.GetUsbKeyTypeEx();
			return retVal;
		}
		
		/// <summary>
		/// Parameterless int query passed straight through. The wrapper gives the returned number
		/// no meaning.
		/// </summary>
		public virtual int AxGetCertAlgorUsbKey()
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCertAlgorUsbKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxGetCertAlgorUsbKey();
			return retVal;
		}
		
		/// <summary>
		/// Separate from GetUsbKeyTypeEx despite the shared suffix, because each wrapper reaches a
		/// different member of the control.
		/// </summary>
		public virtual int AxGetUsbKeyTypeEx()
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetUsbKeyTypeEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxGetUsbKeyTypeEx();
			return retVal;
		}
		
		/// <summary>
		/// Forwards one base64 string and returns the control's string. AxSignP1 and AxSignP1ForPHP
		/// share this string-to-string shape but are distinct members.
		/// </summary>
		public virtual string AxSignP1FromB64(string bstrB64)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSignP1FromB64", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxSignP1FromB64(bstrB64);
			return retVal;
		}
		
		/// <summary>
		/// Takes a path and returns an int. The wrapper does not read the file, so a missing path
		/// shows up only in the control's result or as a thrown COM error.
		/// </summary>
		public virtual int AxIfPKCS7File(string bstrFilePath)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxIfPKCS7File", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxIfPKCS7File(bstrFilePath);
			return retVal;
		}

		/// <summary>
		/// Forwards lFlag without a range check. This class has no field for the setting, so any
		/// effect it has is held inside the control.
		/// </summary>
		public virtual int AxSetSignFlagForClientAndServer(int lFlag)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetSignFlagForClientAndServer", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxSetSignFlagForClientAndServer(lFlag);
			return retVal;
		}
		
		/// <summary>
		/// Parameterless int check. AxCheckSM2Cert has the same signature and reaches a different
		/// control member.
		/// </summary>
		public virtual int AxCheckCert()
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxCheckCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxCheckCert();
			return retVal;
		}
		
		/// <summary>
		/// Same shape as AxCheckCert: no input, and the int result is returned untouched.
		/// </summary>
		public virtual int AxCheckSM2Cert()
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxCheckSM2Cert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxCheckSM2Cert();
			return retVal;
		}
		
		/// <summary>
		/// Four strings and an int flag are forwarded in order. AxDownLoadUpdateCerts has an
		/// identical parameter list and forwards to a different control member, so the two can be
		/// swapped by mistake without a compile error.
		/// </summary>
		public virtual int AxDownLoadAlterCerts(string lpstrSignP7Data, string lpstrEncryptedSessionKey, string lpstrEncryptedPrivateKey, string lpstrEncP7Data, int updateKeyFlag)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDownLoadAlterCerts", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxDownLoadAlterCerts(lpstrSignP7Data, lpstrEncryptedSessionKey, lpstrEncryptedPrivateKey, lpstrEncP7Data, updateKeyFlag);
			return retVal;
		}
		
		/// <summary>
		/// Forwards a single string. AxDeleteIECert has the same signature but is a separate member
		/// of the control.
		/// </summary>
		public virtual int AxDeleteIECertNew(string sNstr)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDeleteIECertNew", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxDeleteIECertNew(sNstr);
			return retVal;
		}
		
		/// <summary>
		/// Hands the server address string to the control. The wrapper itself makes no network
		/// connection, so any connection failure surfaces through the returned string or a COM
		/// exception.
		/// </summary>
		public virtual string AxApplyCertPA(string bstrServerURL)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxApplyCertPA", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxApplyCertPA(bstrServerURL);
			return retVal;
		}
		
		/// <summary>
		/// String in, string out, with no check on the input. The related AxApplyCertPA and
		/// AxDeleteCertPA wrappers keep no shared state here.
		/// </summary>
		public virtual string AxSignDataPA(string bstrPlainData)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSignDataPA", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxSignDataPA(bstrPlainData);
			return retVal;
		}
		
		/// <summary>
		/// Parameterless; it returns the control's int without interpretation.
		/// </summary>
		public virtual int AxDeleteCertPA()
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDeleteCertPA", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxDeleteCertPA();
			return retVal;
		}
		
		/// <summary>
		/// Forwards one base64 string. The int result is the control's status value, not one mapped
		/// by this class.
		/// </summary>
		public virtual int AxSaveCert(string bstrCertB64)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSaveCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxSaveCert(bstrCertB64);
			return retVal;
		}
		
		/// <summary>
		/// lKeySize is passed as given, with no check against any allowed set of sizes; zero or
		/// negative values reach the control as they are.
		/// </summary>
		public virtual string AxGetPubKeyB64(int lKeySize)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetPubKeyB64", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxGetPubKeyB64(lKeySize);
			return retVal;
		}
		
		/// <summary>
		/// Parameterless int query. The wrapper treats the value as opaque, so zero is not turned
		/// into an exception here.
		/// </summary>
		public virtual int AxKeyExistNum()
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxKeyExistNum", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxKeyExistNum();
			return retVal;
		}
		
		/// <summary>
		/// lCertType goes to the control unchecked, and the returned string is passed back as is.
		/// </summary>
		public virtual string AxGetCert(int lCertType)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxGetCert(lCertType);
			return retVal;
		}
		
		/// <summary>
		/// Takes an int type selector. AxGetSM2CertInfo, despite its similar name, takes the
		/// selector as a string, so the two are not interchangeable.
		/// </summary>
		public virtual string AxSm2GetCertInfo(string bstrBase64Cert, int lType)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSm2GetCertInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxSm2GetCertInfo(bstrBase64Cert, lType);
			return retVal;
		}
		
		/// <summary>
		/// Input path, output path and the lIsPopPin int are forwarded in order. The int is not
		/// restricted to 0 or 1 here.
		/// </summary>
		public virtual int AxSignFile(string bstInputFilePath, string bstOutputFilePath, int lIsPopPin)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSignFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxSignFile(bstInputFilePath, bstOutputFilePath, lIsPopPin);
			return retVal;
		}
		
		/// <summary>
		/// Returns a string where AxSignFile returns an int, so callers must read the two results
		/// differently.
		/// </summary>
		public virtual string AxVerifySignFile(string bstInputFilePath, string bstOutputFilePath)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxVerifySignFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxVerifySignFile(bstInputFilePath, bstOutputFilePath);
			return retVal;
		}
		
		/// <summary>
		/// Single string in, string out. The control decides what an empty input produces.
		/// </summary>
		public virtual string AxSignData(string bstInData)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSignData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxSignData(bstInData);
			return retVal;
		}
		
		/// <summary>
		/// The data, signature and base64 certificate are forwarded in that order. Their order must
		/// match the parameter order, since all three are strings and a mix-up compiles.
		/// </summary>
		public virtual int AxVerifySignDataP1(string bstInData, string bstSignData, string bstBase64Cert)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxVerifySignDataP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxVerifySignDataP1(bstInData, bstSignData, bstBase64Cert);
			return retVal;
		}
		
		/// <summary>
		/// Returns a string, while AxDecryptFile takes a string bstEncKey as its third argument.
		/// The types line up, so this result can be fed back for decryption.
		/// </summary>
		public virtual string AxEncryptFile(string bstInputFilePath, string bstOutputFilePath)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxEncryptFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxEncryptFile(bstInputFilePath, bstOutputFilePath);
			return retVal;
		}
		
		/// <summary>
		/// Forwards input path, output path and key string. The int result is the control's status.
		/// </summary>
		public virtual int AxDecryptFile(string bstInputFilePath, string bstOutputFilePath, string bstEncKey)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDecryptFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxDecryptFile(bstInputFilePath, bstOutputFilePath, bstEncKey);
			return retVal;
		}
		
		/// <summary>
		/// nKeyLen is forwarded with no bound check. The wrapper does not check the length of the
		/// returned string against it.
		/// </summary>
		public virtual string AxGenRanddom(int nKeyLen)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGenRanddom", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxGenRanddom(nKeyLen);
			return retVal;
		}
		
		/// <summary>
		/// Both certificates are passed as base64 strings. The result is an int, unlike
		/// AxCheckByRoot, which returns bool for the same kind of input.
		/// </summary>
		public virtual int AxCheckSM2ByRoot(string pubCertB64, string rootCertB64)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxCheckSM2ByRoot", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxCheckSM2ByRoot(pubCertB64, rootCertB64);
			return retVal;
		}
		
		/// <summary>
		/// Path-based form of AxCheckSM2ByRoot. The wrapper does not read either file.
		/// </summary>
		public virtual int AxCheckSM2ByRootEx(string pubCertPath, string rootCertPath)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxCheckSM2ByRootEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxCheckSM2ByRootEx(pubCertPath, rootCertPath);
			return retVal;
		}
		
		/// <summary>
		/// Despite the name, it takes a string named bstInData and returns a string. The wrapper
		/// does not decide whether that string is a path or data.
		/// </summary>
		public virtual string AxSignFileP1(string bstInData)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSignFileP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxSignFileP1(bstInData);
			return retVal;
		}
		
		/// <summary>
		/// Takes a path, then signature data, then a base64 certificate. AxVerifySignDataP1 has the
		/// same three-string shape, so mixing them up compiles.
		/// </summary>
		public virtual int AxVerifySignFileP1(string bstInPath, string bstSignData, string bstBase64Cert)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxVerifySignFileP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxVerifySignFileP1(bstInPath, bstSignData, bstBase64Cert);
			return retVal;
		}
		
		/// <summary>
		/// Forwards lKeyType unchecked. AxGetKeyType, with no input and an int result, reads back
		/// through the control.
		/// </summary>
		public virtual int AxSetKeyType(int lKeyType)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetKeyType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxSetKeyType(lKeyType);
			return retVal;
		}
		
		/// <summary>
		/// Parameterless int query, returned untouched.
		/// </summary>
		public virtual int AxGetDevNum()
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetDevNum", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxGetDevNum();
			return retVal;
		}
		
		/// <summary>
		/// Four strings, including two PINs, go to the control in order. The wrapper does not copy,
		/// log or clear them.
		/// </summary>
		public virtual int AxFormatUsbKey(string bstAdminPin, string bstUserPin, string bstLable, string bstAppName)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxFormatUsbKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxFormatUsbKey(bstAdminPin, bstUserPin, bstLable, bstAppName);
			return retVal;
		}
		
		/// <summary>
		/// Parameterless; the int result is returned directly.
		/// </summary>
		public virtual int AxSM2Init()
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSM2Init", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxSM2Init();
			return retVal;
		}
		
		/// <summary>
		/// Admin PIN first, new user PIN second. Both are strings, so reversing them at a call site
		/// is not caught.
		/// </summary>
		public virtual int AxSm2UnLockUserPin(string bAdminPin, string bNewUserPin)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSm2UnLockUserPin", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxSm2UnLockUserPin(bAdminPin, bNewUserPin);
			return retVal;
		}
		
		/// <summary>
		/// Old PIN first, new PIN second. Neither is checked for length or emptiness here.
		/// </summary>
		public virtual int AxChangeAdminPin(string bOldAdminPin, string bNewAdminPin)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxChangeAdminPin", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxChangeAdminPin(bOldAdminPin, bNewAdminPin);
			return retVal;
		}
		
		/// <summary>
		/// Same old-then-new order as AxChangeAdminPin and AxChangeUserPin, each of which reaches
		/// its own control member.
		/// </summary>
		public virtual int AxSm2ChangeUserPin(string bOldUserPin, string bNewUserPin)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSm2ChangeUserPin", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxSm2ChangeUserPin(bOldUserPin, bNewUserPin);
			return retVal;
		}
		
		/// <summary>
		/// Takes the info selector as a string. AxSm2GetCertInfo takes it as an int.
		/// </summary>
		public virtual string AxGetSM2CertInfo(string bstrBase64Cert, string infoType)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetSM2CertInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxGetSM2CertInfo(bstrBase64Cert, infoType);
			return retVal;
		}
		
		/// <summary>
		/// Forwards lAlgorithm. AxGetAlgorithm reads the value back, and the setting is kept by the
		/// control, not by a field here.
		/// </summary>
		public virtual int AxSetAlgorithm(int lAlgorithm)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetAlgorithm", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxSetAlgorithm(lAlgorithm);
			return retVal;
		}
		
		/// <summary>
		/// Certificate and object identifier strings are forwarded as given, with no format check
		/// on either.
		/// </summary>
		public virtual string AxGetCertInfoByOid(string bstrBase64Cert, string bstrOid)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCertInfoByOid", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxGetCertInfoByOid(bstrBase64Cert, bstrOid);
			return retVal;
		}
		
		/// <summary>
		/// Reads back what the control holds; nothing is cached on this side.
		/// </summary>
		public virtual int AxGetAlgorithm()
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetAlgorithm", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxGetAlgorithm();
			return retVal;
		}
		
		/// <summary>
		/// String in, string out, with no parsing on the managed side.
		/// </summary>
		public virtual string AxVerifyP1ForPHP(string indata)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxVerifyP1ForPHP", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxVerifyP1ForPHP(indata);
			return retVal;
		}
		
		/// <summary>
		/// Has the first four parameters of AxDownLoadAlterCerts without its trailing int flag.
		/// </summary>
		public virtual int AxDownLoadCerts(string signpkcs7, string encSesKey, string encPriKey, string encpkcs7)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDownLoadCerts", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxDownLoadCerts(signpkcs7, encSesKey, encPriKey, encpkcs7);
			return retVal;
		}
		
		/// <summary>
		/// Forwards the PIN. This class does not track whether a login is active, so AxLogoutKey
		/// can be called at any time without a managed-side check.
		/// </summary>
		public virtual int AxLoginKey(string userPin)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxLoginKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxLoginKey(userPin);
			return retVal;
		}
		
		/// <summary>
		/// Parameterless. It pairs with AxLoginKey only through the control, because no login flag
		/// exists in this wrapper.
		/// </summary>
		public virtual int AxLogoutKey()
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxLogoutKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxLogoutKey();
			return retVal;
		}
		
		/// <summary>
		/// Two strings are forwarded in order and the int status is returned.
		/// </summary>
		public virtual int AxFormatKey(string lpszTokeName, string lpszUserPin)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxFormatKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxFormatKey(lpszTokeName, lpszUserPin);
			return retVal;
		}
		
		/// <summary>
		/// Old PIN then new PIN. AxChangeSoPin has the same shape.
		/// </summary>
		public virtual int AxChangeUserPin(string lpszOldPin, string lpszNewPin)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxChangeUserPin", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxChangeUserPin(lpszOldPin, lpszNewPin);
			return retVal;
		}
		
		/// <summary>
		/// Data first, label second. The label is the key that AxReadDataFromKey and
		/// AxDeleteDataFromKey take.
		/// </summary>
		public virtual int AxWriteDataToKey(string indata, string lpsLabel)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxWriteDataToKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxWriteDataToKey(indata, lpsLabel);
			return retVal;
		}
		
		/// <summary>
		/// Takes the same label string used by AxWriteDataToKey. What an unknown label yields is
		/// decided by the control.
		/// </summary>
		public virtual int AxDeleteDataFromKey(string lpsLabel)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDeleteDataFromKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxDeleteDataFromKey(lpsLabel);
			return retVal;
		}
		
		/// <summary>
		/// Reads by label and returns a string. The wrapper does not tell an empty result apart
		/// from a failure.
		/// </summary>
		public virtual string AxReadDataFromKey(string lpsLabel)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxReadDataFromKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxReadDataFromKey(lpsLabel);
			return retVal;
		}
		
		/// <summary>
		/// Parameterless int. Zero is not turned into an exception here.
		/// </summary>
		public virtual int AxIfKeyExist()
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxIfKeyExist", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxIfKeyExist();
			return retVal;
		}
		
		/// <summary>
		/// The single argument is passed through as given. The wrapper does not check whether it
		/// names an existing file.
		/// </summary>
		public virtual string AxSignHash(string theFilePathOrData)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSignHash", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxSignHash(theFilePathOrData);
			return retVal;
		}
		
		/// <summary>
		/// Takes the same cspname string as AxSetCSPName and AxSetCSP, each of which is a distinct
		/// control member.
		/// </summary>
		public virtual int AxInitP11(string cspname)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxInitP11", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxInitP11(cspname);
			return retVal;
		}
		
		/// <summary>
		/// Forwards the name. The selection it makes is kept by the control.
		/// </summary>
		public virtual int AxSetCSPName(string cspname)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetCSPName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxSetCSPName(cspname);
			return retVal;
		}
		
		/// <summary>
		/// Forwards the new PIN only. Any older PIN or admin credential is not asked for by this
		/// wrapper.
		/// </summary>
		public virtual int AxUnlockPin(string newpin)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxUnlockPin", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxUnlockPin(newpin);
			return retVal;
		}
		
		/// <summary>
		/// Has the same signature as AxGetAlterCertReq, with two strings and two ints, but forwards
		/// to a different member.
		/// </summary>
		public virtual string AxGetUpdateCertReq(string subject, string oldsigncertSN, int updateKeyFlag, int installError)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetUpdateCertReq", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxGetUpdateCertReq(subject, oldsigncertSN, updateKeyFlag, installError);
			return retVal;
		}
		
		/// <summary>
		/// Parameter list is identical to AxDownLoadAlterCerts. Only the control member differs.
		/// </summary>
		public virtual int AxDownLoadUpdateCerts(string signP7Data, string encryptedSessionKey, string encryptedPrivateKey, string encP7Data, int updateKeyFlag)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDownLoadUpdateCerts", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxDownLoadUpdateCerts(signP7Data, encryptedSessionKey, encryptedPrivateKey, encP7Data, updateKeyFlag);
			return retVal;
		}
		
		/// <summary>
		/// Password first, data second. AxDecryptSymmPw has the mirror shape.
		/// </summary>
		public virtual string AxEncryptSymmPw(string passWord, string sourceData)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxEncryptSymmPw", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxEncryptSymmPw(passWord, sourceData);
			return retVal;
		}
		
		/// <summary>
		/// File form of AxEncryptSymmPw. Password, source path and output path are passed in that
		/// order.
		/// </summary>
		public virtual int AxEncryptSymmPwEx(string passWord, string sourceFilePath, string outfilepath)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxEncryptSymmPwEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxEncryptSymmPwEx(passWord, sourceFilePath, outfilepath);
			return retVal;
		}
		
		/// <summary>
		/// Password, then encrypted string. The returned string is passed back unchecked.
		/// </summary>
		public virtual string AxDecryptSymmPw(string passWord, string encData)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDecryptSymmPw", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxDecryptSymmPw(passWord, encData);
			return retVal;
		}
		
		/// <summary>
		/// Password, encrypted path, output path. The int status comes from the control.
		/// </summary>
		public virtual int AxDecryptSymmPwEx(string passWord, string encFilePath, string outfilepath)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDecryptSymmPwEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxDecryptSymmPwEx(passWord, encFilePath, outfilepath);
			return retVal;
		}
		
		/// <summary>
		/// Returns nothing, so the caller gets no result back from this wrapper. Only an exception
		/// signals a failure.
		/// </summary>
		public virtual void AxSetOldorNewRAsys(int systemtype)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetOldorNewRAsys", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.AxSetOldorNewRAsys(systemtype);
		}
		
		/// <summary>
		/// Third parameterless key-type query in this class, alongside GetUsbKeyTypeEx and
		/// AxGetUsbKeyTypeEx, each reaching its own member.
		/// </summary>
		public virtual int AxGetUsbKeyType()
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetUsbKeyType", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxGetUsbKeyType();
			return retVal;
		}
		
		/// <summary>
		/// Returns the control's string as is. Any separators inside it are not split here.
		/// </summary>
		public virtual string AxGetCspList()
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCspList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxGetCspList();
			return retVal;
		}
		
		/// <summary>
		/// Returns a bool straight from the control, with no exception thrown on false.
		/// </summary>
		public virtual bool AxKeyCertAddToStore()
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxKeyCertAddToStore", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  this.ocx.AxKeyCertAddToStore();
			return retVal;
		}
		
		/// <summary>
		/// Old PIN then new PIN, like AxChangeUserPin and AxChangeAdminPin.
		/// </summary>
		public virtual int AxChangeSoPin(string lpszOldPin, string lpszNewPin)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxChangeSoPin", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxChangeSoPin(lpszOldPin, lpszNewPin);
			return retVal;
		}
		
		/// <summary>
		/// Plain path and signature output path, with the int status returned.
		/// </summary>
		public virtual int AxBigFileSignEx(string plainFile, string signFile)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxBigFileSignEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxBigFileSignEx(plainFile, signFile);
			return retVal;
		}
		
		/// <summary>
		/// Signature path in, output path out. The int result is not checked here.
		/// </summary>
		public virtual int AxBigFileVerifyEx(string sigFile, string outFile)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxBigFileVerifyEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxBigFileVerifyEx(sigFile, outFile);
			return retVal;
		}
		
		/// <summary>
		/// Takes a file path and returns the signature as a string. AxVerifyTsaSignExFromText takes
		/// that string back as its second argument.
		/// </summary>
		public virtual string AxTsaSignEx2Text(string inFile)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxTsaSignEx2Text", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxTsaSignEx2Text(inFile);
			return retVal;
		}
		
		/// <summary>
		/// Its second argument has the type of the string returned by AxTsaSignEx2Text.
		/// </summary>
		public virtual string AxVerifyTsaSignExFromText(string inPlainFile, string inSignData)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxVerifyTsaSignExFromText", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxVerifyTsaSignExFromText(inPlainFile, inSignData);
			return retVal;
		}
		
		/// <summary>
		/// Parameterless string query, returned unchanged.
		/// </summary>
		public virtual string AxGetKeySeriesNumber()
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetKeySeriesNumber", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxGetKeySeriesNumber();
			return retVal;
		}
		
		/// <summary>
		/// bool result passed back. No exception is raised when it is false.
		/// </summary>
		public virtual bool AxSetKeyUsbKeyP1()
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetKeyUsbKeyP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  this.ocx.AxSetKeyUsbKeyP1();
			return retVal;
		}
		
		/// <summary>
		/// Same two-string, two-int signature as AxGetUpdateCertReq, forwarded to a separate
		/// control member.
		/// </summary>
		public virtual string AxGetAlterCertReq(string lpstrSubject, string lpstrOldSignCertSN, int bUpdateKeyFlag, int bInstallError)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetAlterCertReq", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxGetAlterCertReq(lpstrSubject, lpstrOldSignCertSN, bUpdateKeyFlag, bInstallError);
			return retVal;
		}
		
		/// <summary>
		/// Plain file path first, signed file path second. The int status is returned.
		/// </summary>
		public virtual int AxVerifyExP1(string plainFile, string signedFile)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxVerifyExP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxVerifyExP1(plainFile, signedFile);
			return retVal;
		}
		
		/// <summary>
		/// Parameterless; it returns the control's int as is.
		/// </summary>
		public virtual int AxFinalP1()
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxFinalP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxFinalP1();
			return retVal;
		}
		
		/// <summary>
		/// Parameterless selector call. This class has no field recording the choice.
		/// </summary>
		public virtual int AxSetKeyStoreP1()
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetKeyStoreP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxSetKeyStoreP1();
			return retVal;
		}
		
		/// <summary>
		/// The info selector is passed as a string and the result returned unchanged.
		/// </summary>
		public virtual string AxGetCertInfoP1(string infoType)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCertInfoP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxGetCertInfoP1(infoType);
			return retVal;
		}
		
		/// <summary>
		/// Forwards a path without opening it here.
		/// </summary>
		public virtual int AxSetCertExP1(string certFilePath)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetCertExP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxSetCertExP1(certFilePath);
			return retVal;
		}
		
		/// <summary>
		/// No return value, so failures show only as exceptions.
		/// </summary>
		public virtual void AxSetCertFilterStrP1(string filterStr)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetCertFilterStrP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.AxSetCertFilterStrP1(filterStr);
		}
		
		/// <summary>
		/// Parameterless string read from the control.
		/// </summary>
		public virtual string AxGetCertDataP1()
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCertDataP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxGetCertDataP1();
			return retVal;
		}
		
		/// <summary>
		/// Parameterless; the int result is not interpreted.
		/// </summary>
		public virtual int AxSetCertStoreP1()
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetCertStoreP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxSetCertStoreP1();
			return retVal;
		}
		
		/// <summary>
		/// The identifier string is forwarded without a format check.
		/// </summary>
		public virtual string AxGetCertExtP1(string oIDValue)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCertExtP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxGetCertExtP1(oIDValue);
			return retVal;
		}
		
		/// <summary>
		/// Input and output paths are forwarded in order. No file is touched on the managed side.
		/// </summary>
		public virtual int AxGetBase64DecodeEx(string inFile, string outFile)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetBase64DecodeEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxGetBase64DecodeEx(inFile, outFile);
			return retVal;
		}
		
		/// <summary>
		/// Forwards the int flag. AxJDVerifyRet2PlainEx is a separate call, and the wrapper links
		/// the two in no way.
		/// </summary>
		public virtual int AxSetJDVerify(int flag)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetJDVerify", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxSetJDVerify(flag);
			return retVal;
		}
		
		/// <summary>
		/// Input path then output path, with the int status returned.
		/// </summary>
		public virtual int AxJDVerifyRet2PlainEx(string inFile, string outFile)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxJDVerifyRet2PlainEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxJDVerifyRet2PlainEx(inFile, outFile);
			return retVal;
		}
		
		/// <summary>
		/// Plain path and signature path, forwarded as is. AxBigFileSignEx has the same shape but
		/// reaches another member.
		/// </summary>
		public virtual int AxBigFileSign(string plainFile, string sigFile)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxBigFileSign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxBigFileSign(plainFile, sigFile);
			return retVal;
		}
		
		/// <summary>
		/// Signature path in, output path out. It is separate from AxBigFileVerifyEx.
		/// </summary>
		public virtual int AxBigFileVerify(string sigFile, string outFile)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxBigFileVerify", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxBigFileVerify(sigFile, outFile);
			return retVal;
		}
		
		/// <summary>
		/// String in, string out. AxVerifyP1 takes the source data and this kind of signed string.
		/// </summary>
		public virtual string AxSignP1(string indata)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSignP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxSignP1(indata);
			return retVal;
		}
		
		/// <summary>
		/// Source data first, signed data second. Both are strings, so order matters at call sites.
		/// </summary>
		public virtual int AxVerifyP1(string srcData, string signeddata)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxVerifyP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxVerifyP1(srcData, signeddata);
			return retVal;
		}
		
		/// <summary>
		/// The project name string is forwarded and the string result returned.
		/// </summary>
		public virtual string AxGetProjectInfo(string inProjectName)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetProjectInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxGetProjectInfo(inProjectName);
			return retVal;
		}
		
		/// <summary>
		/// Input path then output path, with an int result.
		/// </summary>
		public virtual int AxTsaSignEx(string inFile, string outFile)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxTsaSignEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxTsaSignEx(inFile, outFile);
			return retVal;
		}
		
		/// <summary>
		/// Plain path then signature path. The result is a string, not an int.
		/// </summary>
		public virtual string AxVerifyTsaSignEx(string inPlainFile, string inSignFile)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxVerifyTsaSignEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxVerifyTsaSignEx(inPlainFile, inSignFile);
			return retVal;
		}
		
		/// <summary>
		/// Returns bool. AxFinalizeTsa is the separate parameterless bool call, and this class does
		/// not enforce pairing them.
		/// </summary>
		public virtual bool AxInitialTsa()
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxInitialTsa", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  this.ocx.AxInitialTsa();
			return retVal;
		}
		
		/// <summary>
		/// Parameterless bool, returned without a check.
		/// </summary>
		public virtual bool AxFinalizeTsa()
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxFinalizeTsa", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  this.ocx.AxFinalizeTsa();
			return retVal;
		}
		
		/// <summary>
		/// The int selector is passed unchecked.
		/// </summary>
		public virtual string AxGetTsaCertInfo(int nInfoType)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetTsaCertInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxGetTsaCertInfo(nInfoType);
			return retVal;
		}
		
		/// <summary>
		/// Returns an int that matches the errorCode parameter type of AxGetTsaErrorMessage.
		/// </summary>
		public virtual int AxGetTsaErrorCode()
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetTsaErrorCode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxGetTsaErrorCode();
			return retVal;
		}
		
		/// <summary>
		/// Takes an int code, such as the one AxGetTsaErrorCode returns. Codes outside the
		/// control's set are forwarded all the same.
		/// </summary>
		public virtual string AxGetTsaErrorMessage(int errorCode)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetTsaErrorMessage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxGetTsaErrorMessage(errorCode);
			return retVal;
		}
		
		/// <summary>
		/// Data string in, signature string out.
		/// </summary>
		public virtual string AxTsaSign(string indata)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxTsaSign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxTsaSign(indata);
			return retVal;
		}
		
		/// <summary>
		/// Plain data first, signature second. The result is a string.
		/// </summary>
		public virtual string AxVerifyTsaSign(string inPlainData, string inSignData)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxVerifyTsaSign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxVerifyTsaSign(inPlainData, inSignData);
			return retVal;
		}
		
		/// <summary>
		/// Parameterless string query.
		/// </summary>
		public virtual string AxGetProjectGUID()
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetProjectGUID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxGetProjectGUID();
			return retVal;
		}
		
		/// <summary>
		/// Same single-string signature as AxDeleteIECertNew, forwarded to a distinct member.
		/// </summary>
		public virtual int AxDeleteIECert(string sNstr)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDeleteIECert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxDeleteIECert(sNstr);
			return retVal;
		}
		
		/// <summary>
		/// Returns the control's string as is. No parsing of it happens here.
		/// </summary>
		public virtual string AxGetVersion()
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetVersion", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxGetVersion();
			return retVal;
		}
		
		/// <summary>
		/// The subject string is forwarded unchecked and the returned string passed back.
		/// </summary>
		public virtual string AxGetCertReq(string subject)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCertReq", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxGetCertReq(subject);
			return retVal;
		}
		
		/// <summary>
		/// Parameterless bool. False is not turned into an exception.
		/// </summary>
		public virtual bool AxSetKeyUsbKey()
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetKeyUsbKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  this.ocx.AxSetKeyUsbKey();
			return retVal;
		}

		/// <summary>
		/// Same string-to-string shape as AxSignP1, but a separate control member.
		/// </summary>
		public virtual string AxSignP1ForPHP(string indata)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSignP1ForPHP", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxSignP1ForPHP(indata);
			return retVal;
		}

		/// <summary>
		/// Path-based form of AxGetCrlCreatDate. The file is not opened here.
		/// </summary>
		public virtual string AxGetCrlCreatDateEx(string crlFile)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCrlCreatDateEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxGetCrlCreatDateEx(crlFile);
			return retVal;
		}

		/// <summary>
		/// Address, port and timeout are forwarded as given. The port is not range-checked, and the
		/// timeout's unit is whatever the control expects.
		/// </summary>
		public virtual bool AxInitTSA(string strIP, int port, int timeOut)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxInitTSA", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  this.ocx.AxInitTSA(strIP, port, timeOut);
			return retVal;
		}
		
		/// <summary>
		/// Data string in, string out.
		/// </summary>
		public virtual string AxReqTimeStamp(string indata)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxReqTimeStamp", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxReqTimeStamp(indata);
			return retVal;
		}
		
		/// <summary>
		/// Takes a base64 string. Malformed input is passed to the control unchanged.
		/// </summary>
		public virtual string AxParseTimeStamp(string b64data)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxParseTimeStamp", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxParseTimeStamp(b64data);
			return retVal;
		}
		
		/// <summary>
		/// File form of AxParseTimeStamp. The path is not checked here.
		/// </summary>
		public virtual string AxParseTimeStampEx(string filein)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxParseTimeStampEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxParseTimeStampEx(filein);
			return retVal;
		}
		
		/// <summary>
		/// Parameterless bool. This class keeps no open or closed flag of its own.
		/// </summary>
		public virtual bool AxCloseTSA()
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxCloseTSA", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  this.ocx.AxCloseTSA();
			return retVal;
		}
		
		/// <summary>
		/// Input path, time string and output path go in that order.
		/// </summary>
		public virtual bool AxAttachTimeTagEx(string filein, string strTime, string fileout)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxAttachTimeTagEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  this.ocx.AxAttachTimeTagEx(filein, strTime, fileout);
			return retVal;
		}
		
		/// <summary>
		/// Takes the tag file and an output path, and returns an int, unlike the bool from
		/// AxAttachTimeTagEx.
		/// </summary>
		public virtual int AxVerifyTimeTagEx(string tagP7sFile, string fileout)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxVerifyTimeTagEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxVerifyTimeTagEx(tagP7sFile, fileout);
			return retVal;
		}
		
		/// <summary>
		/// Two paths in and a bool back. The wrapper does not read either file.
		/// </summary>
		public virtual bool AxVerifyTSACertEx(string tsafile, string certfile)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxVerifyTSACertEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  this.ocx.AxVerifyTSACertEx(tsafile, certfile);
			return retVal;
		}
		
		/// <summary>
		/// Parameterless bool. No managed-side state records that it was called.
		/// </summary>
		public virtual bool AxOpenTSA()
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxOpenTSA", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  this.ocx.AxOpenTSA();
			return retVal;
		}
		
		/// <summary>
		/// Takes a path and returns the control's string.
		/// </summary>
		public virtual string AxGetTimeTag(string tagFile)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetTimeTag", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxGetTimeTag(tagFile);
			return retVal;
		}
		
		/// <summary>
		/// Tag path then output path, with a bool result.
		/// </summary>
		public virtual bool AxGetTimeTagFile(string tagFile, string fileout)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetTimeTagFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  this.ocx.AxGetTimeTagFile(tagFile, fileout);
			return retVal;
		}
		
		/// <summary>
		/// DER path then PEM path. AxFilePem2Der takes them in the reverse order.
		/// </summary>
		public virtual int AxFileDer2Pem(string fileDer, string filePem)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxFileDer2Pem", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxFileDer2Pem(fileDer, filePem);
			return retVal;
		}
		
		/// <summary>
		/// PEM path first, DER path second, the opposite order to AxFileDer2Pem.
		/// </summary>
		public virtual int AxFilePem2Der(string filePem, string fileDer)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxFilePem2Der", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxFilePem2Der(filePem, fileDer);
			return retVal;
		}
		
		/// <summary>
		/// Both strings are forwarded. The wrapper deletes nothing itself.
		/// </summary>
		public virtual bool AxClearTempFile(string subfix, string finame)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxClearTempFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  this.ocx.AxClearTempFile(subfix, finame);
			return retVal;
		}
		
		/// <summary>
		/// srclen is passed separately and is not compared with srcData.Length. A value that
		/// disagrees with the string reaches the control as given.
		/// </summary>
		public virtual string AxParseAndVerifyTS(string tsB64, string srcData, int srclen)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxParseAndVerifyTS", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxParseAndVerifyTS(tsB64, srcData, srclen);
			return retVal;
		}
		
		/// <summary>
		/// File form of AxParseAndVerifyTS. It has no separate length argument.
		/// </summary>
		public virtual string AxParseAndVerifyTSEx(string b64File, string srcFile)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxParseAndVerifyTSEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxParseAndVerifyTSEx(b64File, srcFile);
			return retVal;
		}
		
		/// <summary>
		/// The file name is forwarded to the control. The managed side performs no delete.
		/// </summary>
		public virtual bool AxDeleteFile(string lpFilename)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDeleteFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  this.ocx.AxDeleteFile(lpFilename);
			return retVal;
		}
		
		/// <summary>
		/// Input path and output path in, string result out.
		/// </summary>
		public virtual string AxReqTimeStampEx(string filein, string fileout)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxReqTimeStampEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxReqTimeStampEx(filein, fileout);
			return retVal;
		}
		
		/// <summary>
		/// Parameterless string listing, returned without splitting.
		/// </summary>
		public virtual string AxEnumCertificate()
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxEnumCertificate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxEnumCertificate();
			return retVal;
		}
		
		/// <summary>
		/// Parameterless int count. AxSCcertNum is the parallel query.
		/// </summary>
		public virtual int AxECcertNum()
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxECcertNum", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxECcertNum();
			return retVal;
		}
		
		/// <summary>
		/// Same shape as AxECcertNum, forwarded to its own member.
		/// </summary>
		public virtual int AxSCcertNum()
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSCcertNum", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxSCcertNum();
			return retVal;
		}
		
		/// <summary>
		/// The cspname string is forwarded and the string result returned.
		/// </summary>
		public virtual string AxGetContName(string cspname)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetContName", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxGetContName(cspname);
			return retVal;
		}
		
		/// <summary>
		/// Four strings, one of them a PIN, forwarded in order. A mix-up compiles because all share
		/// the type string.
		/// </summary>
		public virtual int AxDeleteCert(string cspname, string uKeyPin, string sNstr, string cname)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDeleteCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxDeleteCert(cspname, uKeyPin, sNstr, cname);
			return retVal;
		}
		
		/// <summary>
		/// Parameterless int. The wrapper does not enforce that it precedes the other P1 calls.
		/// </summary>
		public virtual int AxInitP1()
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxInitP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxInitP1();
			return retVal;
		}
		
		/// <summary>
		/// String in, string out. AxDecodeP1 has the matching shape.
		/// </summary>
		public virtual string AxEnvelopP1(string indata)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxEnvelopP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxEnvelopP1(indata);
			return retVal;
		}
		
		/// <summary>
		/// Takes the kind of string AxEnvelopP1 returns, passing it through unchanged.
		/// </summary>
		public virtual string AxDecodeP1(string indata)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDecodeP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxDecodeP1(indata);
			return retVal;
		}
		
		/// <summary>
		/// File form of AxEnvelopP1, with input then output path.
		/// </summary>
		public virtual int AxEnvelopExP1(string infilepath, string outfilepath)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxEnvelopExP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxEnvelopExP1(infilepath, outfilepath);
			return retVal;
		}
		
		/// <summary>
		/// File form of AxDecodeP1, with the int status returned.
		/// </summary>
		public virtual int AxDecodeExP1(string infilepath, string outfilepath)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDecodeExP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxDecodeExP1(infilepath, outfilepath);
			return retVal;
		}
		
		/// <summary>
		/// Data string in, signed string out. AxAttachVerifyP1 takes such a string.
		/// </summary>
		public virtual string AxAttachSignP1(string indata)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxAttachSignP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxAttachSignP1(indata);
			return retVal;
		}
		
		/// <summary>
		/// Takes signed data and returns a string.
		/// </summary>
		public virtual string AxAttachVerifyP1(string signeddata)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxAttachVerifyP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxAttachVerifyP1(signeddata);
			return retVal;
		}
		
		/// <summary>
		/// Plain path then signature path, with an int result.
		/// </summary>
		public virtual int AxSignExP1(string plainfilepath, string signfilepath)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSignExP1", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxSignExP1(plainfilepath, signfilepath);
			return retVal;
		}
		
		/// <summary>
		/// Base64 certificates in, bool out. AxCheckSM2ByRoot returns int for the same shape.
		/// </summary>
		public virtual bool AxCheckByRoot(string pubCertB64, string rootCertB64)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxCheckByRoot", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  this.ocx.AxCheckByRoot(pubCertB64, rootCertB64);
			return retVal;
		}
		
		/// <summary>
		/// Path-based form of AxCheckByRoot, also returning bool.
		/// </summary>
		public virtual bool AxCheckByRootEx(string pubCertPath, string rootCertPath)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxCheckByRootEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  this.ocx.AxCheckByRootEx(pubCertPath, rootCertPath);
			return retVal;
		}
		
		/// <summary>
		/// The info selector string is forwarded.
		/// </summary>
		public virtual string AxGetCertInfo(string infoType)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCertInfo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxGetCertInfo(infoType);
			return retVal;
		}
		
		/// <summary>
		/// Serial number first, selector second, both strings.
		/// </summary>
		public virtual string AxGetCertInfoBySn(string sn, string infoType)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCertInfoBySn", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxGetCertInfoBySn(sn, infoType);
			return retVal;
		}
		
		/// <summary>
		/// No return value. The flag is kept inside the control, not in a field here.
		/// </summary>
		public virtual void AxSetDetach(bool bDetach)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetDetach", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.AxSetDetach(bDetach);
		}
		
		/// <summary>
		/// Signed data first, source data second, with a string result.
		/// </summary>
		public virtual string AxVerifyDetach(string indata, string srcData)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxVerifyDetach", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxVerifyDetach(indata, srcData);
			return retVal;
		}
		
		/// <summary>
		/// Signature path, source path and output path in that order.
		/// </summary>
		public virtual bool AxVerifyDetachEx(string filepath, string srcPath, string outpath)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxVerifyDetachEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  this.ocx.AxVerifyDetachEx(filepath, srcPath, outpath);
			return retVal;
		}
		
		/// <summary>
		/// Parameterless bool. AxEnvelop2InitEx has the same signature.
		/// </summary>
		public virtual bool AxEnvelop2Init()
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxEnvelop2Init", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  this.ocx.AxEnvelop2Init();
			return retVal;
		}
		
		/// <summary>
		/// Same signature as AxEnvelop2Init, forwarded to a separate member.
		/// </summary>
		public virtual bool AxEnvelop2InitEx()
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxEnvelop2InitEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  this.ocx.AxEnvelop2InitEx();
			return retVal;
		}
		
		/// <summary>
		/// String in, string out. The wrapper holds nothing from an earlier init call.
		/// </summary>
		public virtual string AxEnvelop2Final(string indata)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxEnvelop2Final", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxEnvelop2Final(indata);
			return retVal;
		}
		
		/// <summary>
		/// Input then output path, with a bool result.
		/// </summary>
		public virtual bool AxEnvelop2FinalEx(string infilepath, string outfilepath)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxEnvelop2FinalEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  this.ocx.AxEnvelop2FinalEx(infilepath, outfilepath);
			return retVal;
		}
		
		/// <summary>
		/// Parameterless bool, passed back unchanged.
		/// </summary>
		public virtual bool AxFinal()
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxFinal", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  this.ocx.AxFinal();
			return retVal;
		}
		
		/// <summary>
		/// Input path, output path, then the third path, in that order.
		/// </summary>
		public virtual bool AxEnvelopSymmEx(string filein, string fileout, string filep7e)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxEnvelopSymmEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  this.ocx.AxEnvelopSymmEx(filein, fileout, filep7e);
			return retVal;
		}
		
		/// <summary>
		/// The path order differs from AxEnvelopSymmEx: the third path comes second here and the
		/// output path last.
		/// </summary>
		public virtual bool AxDecodeSymmEx(string filein, string filep7e, string fileout)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDecodeSymmEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  this.ocx.AxDecodeSymmEx(filein, filep7e, fileout);
			return retVal;
		}
		
		/// <summary>
		/// Takes a path and returns the control's int code.
		/// </summary>
		public virtual int AxGetFileTypeEx(string filein)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetFileTypeEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxGetFileTypeEx(filein);
			return retVal;
		}
		
		/// <summary>
		/// Data first, base64 key second. AxDecryptSymm has the same order.
		/// </summary>
		public virtual string AxEncryptSymm(string indata, string b64key)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxEncryptSymm", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxEncryptSymm(indata, b64key);
			return retVal;
		}
		
		/// <summary>
		/// Input path, key path, output path. The key is read from a file by the control, not
		/// passed as a string.
		/// </summary>
		public virtual bool AxEncryptSymmEx(string filein, string keyfile, string fileout)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxEncryptSymmEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  this.ocx.AxEncryptSymmEx(filein, keyfile, fileout);
			return retVal;
		}
		
		/// <summary>
		/// Encrypted data then base64 key, with a string result.
		/// </summary>
		public virtual string AxDecryptSymm(string indata, string b64key)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDecryptSymm", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxDecryptSymm(indata, b64key);
			return retVal;
		}
		
		/// <summary>
		/// Same path order as AxEncryptSymmEx.
		/// </summary>
		public virtual bool AxDecryptSymmEx(string filein, string keyfile, string fileout)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDecryptSymmEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  this.ocx.AxDecryptSymmEx(filein, keyfile, fileout);
			return retVal;
		}
		
		/// <summary>
		/// Parameterless string. AxGenkeyEx writes to a path instead of returning a string.
		/// </summary>
		public virtual string AxGenkey()
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGenkey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxGenkey();
			return retVal;
		}
		
		/// <summary>
		/// No return value, so failures show only as exceptions.
		/// </summary>
		public virtual void AxSetCertFilterStr(string filterStr)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetCertFilterStr", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.AxSetCertFilterStr(filterStr);
		}
		
		/// <summary>
		/// Takes an output path and returns bool.
		/// </summary>
		public virtual bool AxGenkeyEx(string outpath)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGenkeyEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  this.ocx.AxGenkeyEx(outpath);
			return retVal;
		}
		
		/// <summary>
		/// The base64 string is forwarded and the string result returned.
		/// </summary>
		public virtual string AxDecode2B64(string base64Data)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDecode2B64", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxDecode2B64(base64Data);
			return retVal;
		}
		
		/// <summary>
		/// Same cspname parameter as AxSetCSPName, but a separate control member.
		/// </summary>
		public virtual int AxSetCSP(string cspname)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetCSP", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxSetCSP(cspname);
			return retVal;
		}
		
		/// <summary>
		/// Forwards a PIN string. This class does not store it.
		/// </summary>
		public virtual int AxSetPin(string csppin)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetPin", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxSetPin(csppin);
			return retVal;
		}
		
		/// <summary>
		/// The int is passed without a range check.
		/// </summary>
		public virtual int AxSetCipher(int cipher)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetCipher", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int retVal =  this.ocx.AxSetCipher(cipher);
			return retVal;
		}
		
		/// <summary>
		/// The identifier string is forwarded. AxGetCertExtBySn adds a serial number in front.
		/// </summary>
		public virtual string AxGetCertExt(string oID)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCertExt", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxGetCertExt(oID);
			return retVal;
		}
		
		/// <summary>
		/// Serial number first, identifier second.
		/// </summary>
		public virtual string AxGetCertExtBySn(string sn, string oID)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCertExtBySn", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxGetCertExtBySn(sn, oID);
			return retVal;
		}
		
		/// <summary>
		/// No return value. The flag is held by the control.
		/// </summary>
		public virtual void AxSetSameSign(bool bSame)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetSameSign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.AxSetSameSign(bSame);
		}
		
		/// <summary>
		/// CRL and root as base64 strings, with a bool result.
		/// </summary>
		public virtual bool AxCheckCrlWithRoot(string crlB64, string rootB64)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxCheckCrlWithRoot", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  this.ocx.AxCheckCrlWithRoot(crlB64, rootB64);
			return retVal;
		}
		
		/// <summary>
		/// Path form of AxCheckCrlWithRoot.
		/// </summary>
		public virtual bool AxCheckCrlWithRootEx(string crlFile, string rootFile)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxCheckCrlWithRootEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  this.ocx.AxCheckCrlWithRootEx(crlFile, rootFile);
			return retVal;
		}
		
		/// <summary>
		/// Base64 CRL in, string out. AxGetCrlCreatDateEx takes a path instead.
		/// </summary>
		public virtual string AxGetCrlCreatDate(string crlB64)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCrlCreatDate", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxGetCrlCreatDate(crlB64);
			return retVal;
		}
		
		/// <summary>
		/// Parameterless bool. This class does not enforce calling it before other members.
		/// </summary>
		public virtual bool AxInit()
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxInit", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  this.ocx.AxInit();
			return retVal;
		}
		
		/// <summary>
		/// Data first, password second, with a bool result.
		/// </summary>
		public virtual bool AxSetKey(string indata, string pass)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  this.ocx.AxSetKey(indata, pass);
			return retVal;
		}
		
		/// <summary>
		/// Path form of AxSetKey, taking path then password.
		/// </summary>
		public virtual bool AxSetKeyEx(string path, string pass)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetKeyEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  this.ocx.AxSetKeyEx(path, pass);
			return retVal;
		}
		
		/// <summary>
		/// Parameterless bool selector.
		/// </summary>
		public virtual bool AxSetKeyStore()
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetKeyStore", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  this.ocx.AxSetKeyStore();
			return retVal;
		}
		
		/// <summary>
		/// Certificate string in, bool out.
		/// </summary>
		public virtual bool AxSetCert(string indata)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  this.ocx.AxSetCert(indata);
			return retVal;
		}
		
		/// <summary>
		/// Path form of AxSetCert.
		/// </summary>
		public virtual bool AxSetCertEx(string path)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetCertEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  this.ocx.AxSetCertEx(path);
			return retVal;
		}
		
		/// <summary>
		/// Parameterless bool.
		/// </summary>
		public virtual bool AxSetCertStore()
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSetCertStore", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  this.ocx.AxSetCertStore();
			return retVal;
		}
		
		/// <summary>
		/// String in, string out. AxVerify takes a string of the same type.
		/// </summary>
		public virtual string AxSign(string indata)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxSign(indata);
			return retVal;
		}
		
		/// <summary>
		/// Input path then output path, with a bool result.
		/// </summary>
		public virtual bool AxSignEx(string filepath, string outpath)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSignEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  this.ocx.AxSignEx(filepath, outpath);
			return retVal;
		}
		
		/// <summary>
		/// Takes the data. AxSign2Final takes nothing, so anything linking the two is kept by the
		/// control, not here.
		/// </summary>
		public virtual bool AxSign2Init(string indata)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSign2Init", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  this.ocx.AxSign2Init(indata);
			return retVal;
		}
		
		/// <summary>
		/// Parameterless string result.
		/// </summary>
		public virtual string AxSign2Final()
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSign2Final", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxSign2Final();
			return retVal;
		}
		
		/// <summary>
		/// Path form of AxSign2Init.
		/// </summary>
		public virtual bool AxSign2InitEx(string filepath)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSign2InitEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  this.ocx.AxSign2InitEx(filepath);
			return retVal;
		}
		
		/// <summary>
		/// Takes an output path and returns bool.
		/// </summary>
		public virtual bool AxSign2FinalEx(string outpath)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSign2FinalEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  this.ocx.AxSign2FinalEx(outpath);
			return retVal;
		}
		
		/// <summary>
		/// String in, string out.
		/// </summary>
		public virtual string AxVerify(string indata)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxVerify", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxVerify(indata);
			return retVal;
		}
		
		/// <summary>
		/// Path form of AxVerify, returning bool.
		/// </summary>
		public virtual bool AxVerifyEx(string filepath, string outpath)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxVerifyEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  this.ocx.AxVerifyEx(filepath, outpath);
			return retVal;
		}
		
		/// <summary>
		/// String in, string out. AxDecode has the matching shape.
		/// </summary>
		public virtual string AxEnvelop(string indata)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxEnvelop", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxEnvelop(indata);
			return retVal;
		}
		
		/// <summary>
		/// Path form of AxEnvelop.
		/// </summary>
		public virtual bool AxEnvelopEx(string filepath, string outpath)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxEnvelopEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  this.ocx.AxEnvelopEx(filepath, outpath);
			return retVal;
		}
		
		/// <summary>
		/// Takes the kind of string AxEnvelop returns.
		/// </summary>
		public virtual string AxDecode(string indata)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDecode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxDecode(indata);
			return retVal;
		}
		
		/// <summary>
		/// Input path then output path, with a bool result.
		/// </summary>
		public virtual bool AxDecodeEx(string filepath, string outPaht)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxDecodeEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  this.ocx.AxDecodeEx(filepath, outPaht);
			return retVal;
		}
		
		/// <summary>
		/// Returns a string, not an int, unlike AxGetTsaErrorCode.
		/// </summary>
		public virtual string AxGetErrorCode()
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetErrorCode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxGetErrorCode();
			return retVal;
		}
		
		/// <summary>
		/// Parameterless string message, returned unchanged.
		/// </summary>
		public virtual string AxGetErrorMsg()
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetErrorMsg", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxGetErrorMsg();
			return retVal;
		}
		
		/// <summary>
		/// Source string in, encoded string out, both handled by the control rather than by managed
		/// code.
		/// </summary>
		public virtual string AxGetBase64Encode(string srcData)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetBase64Encode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxGetBase64Encode(srcData);
			return retVal;
		}
		
		/// <summary>
		/// Base64 string in, string out. Malformed input is passed through.
		/// </summary>
		public virtual string AxGetBase64Decode(string base64Data)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetBase64Decode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxGetBase64Decode(base64Data);
			return retVal;
		}
		
		/// <summary>
		/// String in, string out.
		/// </summary>
		public virtual string AxGetHash(string indata)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetHash", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxGetHash(indata);
			return retVal;
		}
		
		/// <summary>
		/// Path form of AxGetHash. The file is not read here.
		/// </summary>
		public virtual string AxGetHashEx(string filepath)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetHashEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxGetHashEx(filepath);
			return retVal;
		}
		
		/// <summary>
		/// Parameterless string. AxGetCertDataBySn takes a serial number.
		/// </summary>
		public virtual string AxGetCertData()
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCertData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxGetCertData();
			return retVal;
		}
		
		/// <summary>
		/// Serial number in, string out.
		/// </summary>
		public virtual string AxGetCertDataBySn(string sn)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetCertDataBySn", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxGetCertDataBySn(sn);
			return retVal;
		}
		
		/// <summary>
		/// Takes an output directory path and returns bool. The directory is not created here.
		/// </summary>
		public virtual bool AxSaveCerts(string outputDir)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxSaveCerts", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  this.ocx.AxSaveCerts(outputDir);
			return retVal;
		}
		
		/// <summary>
		/// Parameterless string list. AxGetSnList has the same shape.
		/// </summary>
		public virtual string AxGetDnList()
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetDnList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxGetDnList();
			return retVal;
		}
		
		/// <summary>
		/// Parameterless string, returned without splitting.
		/// </summary>
		public virtual string AxGetSnList()
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxGetSnList", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			string retVal =  this.ocx.AxGetSnList();
			return retVal;
		}
		
		/// <summary>
		/// Serial number then base64 CRL, with a bool result.
		/// </summary>
		public virtual bool AxCheckByCrl(string sn, string crlB64)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxCheckByCrl", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  this.ocx.AxCheckByCrl(sn, crlB64);
			return retVal;
		}
		
		/// <summary>
		/// Path form of AxCheckByCrl.
		/// </summary>
		public virtual bool AxCheckByCrlEx(string sn, string crlPath)
		{
			if ((this.ocx == null))
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AxCheckByCrlEx", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			bool retVal =  this.ocx.AxCheckByCrlEx(sn, crlPath);
			return retVal;
		}
		#endregion
		
		/// <summary>
		/// Override that AxHost calls to connect the control's events. The multicaster is built
		/// first because the cookie needs it as the sink object. Any exception is swallowed, so a
		/// control without the event interface still serves method calls but raises no events
		/// through this host.
		/// </summary>
		protected override void CreateSink()
		{
			// 在创建时自动尝试订阅任何事件处理程序
			try
			{
				// Passes this host so the multicaster can route incoming events back to it.
				this.eventMulticaster = new AxSZCAPKIAEventMulticaster(this);
				// Relies on ocx having been set by AttachInterfaces. If the control offers no
				// matching connection point, the constructor throws, the catch runs, and cookie
				// stays unset.
				this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(CallaLix._DSZCAPKIAEvents));
			}
			catch (System.Exception )
			{
			}
		}
		
		/// <summary>
		/// Counterpart of CreateSink: it stops event delivery to eventMulticaster. Exceptions are
		/// swallowed so that teardown continues.
		/// </summary>
		protected override void DetachSink()
		{
			try
			{
				// If CreateSink failed before assigning cookie, this call throws, and the empty
				// catch below absorbs it.
				this.cookie.Disconnect();
			}
			catch (System.Exception )
			{
			}
		}
		
		/// <summary>
		/// Override in which AxHost exposes the created control object. It stores the typed
		/// interface that every wrapper method depends on.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				// If the object does not support _DSZCAPKIA, the cast throws and the catch leaves
				// ocx null. Each wrapper method then throws InvalidActiveXStateException.
				this.ocx = ((CallaLix._DSZCAPKIA)(this.GetOcx()));
			}
			catch (System.Exception )
			{
			}
		}
	}
}
