/*
 * Lets a Windows Forms host embed an ActiveX control and call it through typed .NET methods.
 * AxHost creates the COM object, and AttachInterfaces then stores its interface in ocx. Each
 * public method in AxzSignSealAPI checks ocx first and throws InvalidActiveXStateException if it
 * is unset. Otherwise it passes its arguments to the control and returns the control's result
 * unchanged. CreateSink joins an AxzSignSealAPIEventMulticaster to the control's event connection
 * point and keeps the cookie, and DetachSink later uses that cookie to disconnect.
 */
namespace AxzSignSealAPILib
{
	using System;
	using System.Runtime.InteropServices;
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// The class id in this attribute and the string given to the base constructor are the same
	/// value, and AxHost builds the COM object from the constructor's copy, so any change must be
	/// made in both places.
	/// </summary>
	[AxHost.Clsid("{b547c144-aac9-4864-9ffe-a5666e19aaf6}")]
	[DesignTimeVisible(true)]
	public class AxzSignSealAPI : AxHost {
		/// <summary>
		/// Stays null until AttachInterfaces casts the created object. Every wrapper below tests it
		/// before each call rather than creating anything itself.
		/// </summary>
		private zSignSealAPILib._DzSignSealAPI ocx;
		/// <summary>
		/// Set only in CreateSink, where it receives the control's events through the connection
		/// point.
		/// </summary>
		private AxzSignSealAPIEventMulticaster eventMulticaster;
		/// <summary>
		/// Set in CreateSink, and the only handle DetachSink has for ending the event connection.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;

		public AxzSignSealAPI() : base("b547c144-aac9-4864-9ffe-a5666e19aaf6") {
			// Routes AxHost's about-box request to AboutBox below, which forwards it to the
			// control.
			SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(AboutBox));
		}

		/// <summary>
		/// Like every wrapper here, it throws with its own name and the MethodInvoke kind when ocx
		/// is unset, so the caller can tell which call was made too early.
		/// </summary>
		public virtual void AboutBox() {
			if (ocx == null) {
				throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.AboutBox();
		}

		public virtual string GetUKeyList() {
			if (ocx == null) {
				throw new AxHost.InvalidActiveXStateException("GetUKeyList", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetUKeyList();
		}

		public virtual string ReadSealInfo(string strKeySN) {
			if (ocx == null) {
				throw new AxHost.InvalidActiveXStateException("ReadSealInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.ReadSealInfo(strKeySN);
		}

		public virtual string GetSignCert(string uKeySN) {
			if (ocx == null) {
				throw new AxHost.InvalidActiveXStateException("GetSignCert", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetSignCert(uKeySN);
		}

		public virtual string GetEncryptCert(string uKeySN) {
			if (ocx == null) {
				throw new AxHost.InvalidActiveXStateException("GetEncryptCert", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetEncryptCert(uKeySN);
		}

		public virtual string GetCertSN(string strCertB64) {
			if (ocx == null) {
				throw new AxHost.InvalidActiveXStateException("GetCertSN", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetCertSN(strCertB64);
		}

		public virtual string GetCertSubjectUnit(string strCertB64) {
			if (ocx == null) {
				throw new AxHost.InvalidActiveXStateException("GetCertSubjectUnit", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetCertSubjectUnit(strCertB64);
		}

		public virtual string getCertNotBeforeDate(string strCertB64) {
			if (ocx == null) {
				throw new AxHost.InvalidActiveXStateException("getCertNotBeforeDate", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.getCertNotBeforeDate(strCertB64);
		}

		public virtual string getCertNotAfterDate(string strCertB64) {
			if (ocx == null) {
				throw new AxHost.InvalidActiveXStateException("getCertNotAfterDate", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.getCertNotAfterDate(strCertB64);
		}

		public virtual string GetCertIssuerDN(string strCertB64) {
			if (ocx == null) {
				throw new AxHost.InvalidActiveXStateException("GetCertIssuerDN", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetCertIssuerDN(strCertB64);
		}

		/// <summary>
		/// The int result comes straight from the control, and this wrapper gives no meaning to its
		/// values. signType is also passed on without any check.
		/// </summary>
		public virtual int VerifySignData(string signCertB64, string originalB64, string signValueB64, int signType) {
			if (ocx == null) {
				throw new AxHost.InvalidActiveXStateException("VerifySignData", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.VerifySignData(signCertB64, originalB64, signValueB64, signType);
		}

		public virtual int VerifySignDataBySvr(string signCertB64, string originalB64, string signValueB64, int signType) {
			if (ocx == null) {
				throw new AxHost.InvalidActiveXStateException("VerifySignDataBySvr", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.VerifySignDataBySvr(signCertB64, originalB64, signValueB64, signType);
		}

		public virtual string EncryptData(string strInDataB64, string encCertB64) {
			if (ocx == null) {
				throw new AxHost.InvalidActiveXStateException("EncryptData", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.EncryptData(strInDataB64, encCertB64);
		}

		/// <summary>
		/// The PIN goes to the control as given, with no length or null check at this level.
		/// </summary>
		public virtual string DecryptData(string digitalEnvelopeB64, string strPin) {
			if (ocx == null) {
				throw new AxHost.InvalidActiveXStateException("DecryptData", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.DecryptData(digitalEnvelopeB64, strPin);
		}

		/// <summary>
		/// Returns the control's bool as is, with no retry or count of failed attempts kept here.
		/// </summary>
		public virtual bool VerifyPIN(string uKeySN, string strPin) {
			if (ocx == null) {
				throw new AxHost.InvalidActiveXStateException("VerifyPIN", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.VerifyPIN(uKeySN, strPin);
		}

		public virtual string SignData(string uKeySN, string originalB64, int signType) {
			if (ocx == null) {
				throw new AxHost.InvalidActiveXStateException("SignData", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.SignData(uKeySN, originalB64, signType);
		}

		/// <summary>
		/// Its int is the same type that GetErrorString takes as nCode, so the two can be chained
		/// to turn a code into text.
		/// </summary>
		public virtual int GetLastErrorCode() {
			if (ocx == null) {
				throw new AxHost.InvalidActiveXStateException("GetLastErrorCode", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetLastErrorCode();
		}

		public virtual string GetErrorString(int nCode) {
			if (ocx == null) {
				throw new AxHost.InvalidActiveXStateException("GetErrorString", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetErrorString(nCode);
		}

		public virtual string GetSubjectKeyID(string strCertB64) {
			if (ocx == null) {
				throw new AxHost.InvalidActiveXStateException("GetSubjectKeyID", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetSubjectKeyID(strCertB64);
		}

		public virtual string GetA11NetInfo() {
			if (ocx == null) {
				throw new AxHost.InvalidActiveXStateException("GetA11NetInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetA11NetInfo();
		}

		public virtual string GetSealList(string strSubjectID) {
			if (ocx == null) {
				throw new AxHost.InvalidActiveXStateException("GetSealList", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetSealList(strSubjectID);
		}

		public virtual string GetSeal(string strSubjectID, string strEsID) {
			if (ocx == null) {
				throw new AxHost.InvalidActiveXStateException("GetSeal", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetSeal(strSubjectID, strEsID);
		}

		/// <summary>
		/// Only the paths are passed on. This wrapper does not open, check or create either file
		/// itself, and the int status is the control's.
		/// </summary>
		public virtual int EncryptFile(string strSrcFilePath, string strDestFilePath, string encCertB64) {
			if (ocx == null) {
				throw new AxHost.InvalidActiveXStateException("EncryptFile", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.EncryptFile(strSrcFilePath, strDestFilePath, encCertB64);
		}

		public virtual int DecryptFile(string strSrcFilePath, string strDestFilePath, string strPin) {
			if (ocx == null) {
				throw new AxHost.InvalidActiveXStateException("DecryptFile", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.DecryptFile(strSrcFilePath, strDestFilePath, strPin);
		}

		public virtual string GetCertSubjectDN(string strCertB64) {
			if (ocx == null) {
				throw new AxHost.InvalidActiveXStateException("GetCertSubjectDN", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.GetCertSubjectDN(strCertB64);
		}

		/// <summary>
		/// The multicaster must exist before the cookie, because the cookie connects that object as
		/// the sink. If either step throws, the exception is swallowed, and the control then has no
		/// .NET event sink.
		/// </summary>
		protected override void CreateSink() {
			try {
				eventMulticaster = new AxzSignSealAPIEventMulticaster(this);
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(zSignSealAPILib._DzSignSealAPIEvents));
			} catch (Exception) {
			}
		}

		/// <summary>
		/// If CreateSink failed, cookie is null, and the resulting exception is caught here like
		/// any error from Disconnect.
		/// </summary>
		protected override void DetachSink() {
			try {
				cookie.Disconnect();
			} catch (Exception) {
			}
		}

		/// <summary>
		/// If the cast throws, the exception is caught and ocx stays unset, so each later wrapper
		/// call raises InvalidActiveXStateException instead.
		/// </summary>
		protected override void AttachInterfaces() {
			try {
				ocx = (zSignSealAPILib._DzSignSealAPI)GetOcx();
			} catch (Exception) {
			}
		}
	}

	/// <summary>
	/// With ClassInterfaceType.None, COM sees only the event interface this class implements, and
	/// no class interface is generated for it.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxzSignSealAPIEventMulticaster : zSignSealAPILib._DzSignSealAPIEvents {
		/// <summary>
		/// The control that built this object in CreateSink, kept for the life of the multicaster.
		/// </summary>
		private AxzSignSealAPI parent;

		public AxzSignSealAPIEventMulticaster(AxzSignSealAPI parent) {
			this.parent = parent;
		}

	}
}
