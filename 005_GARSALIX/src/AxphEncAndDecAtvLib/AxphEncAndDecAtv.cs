/*
 * Wraps a COM ActiveX control in a Windows Forms AxHost so that .NET code can place it on a form
 * and call it. The private ocx field is the single link to the live control, and every property
 * and method passes straight through it. AxHost fills that field in AttachInterfaces once the
 * underlying control exists. Until then, and whenever that step fails, ocx stays null and each
 * member throws InvalidActiveXStateException rather than calling into COM. CreateSink and
 * DetachSink connect and disconnect the event sink object defined at the end, and the cookie
 * returned by the first is what the second releases.
 */
using Microsoft.Win32;  
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace AxphEncAndDecAtvLib
{ 
	/// <summary>
	/// DesignTimeVisible lets the designer show the wrapper in the toolbox. The ClsidAttribute GUID
	/// names the COM class that AxHost creates, so it has to match the string passed to the base
	/// constructor below.
	/// </summary>
	[DesignTimeVisible(true), 
		System.Windows.Forms.AxHost.ClsidAttribute("{692ae3e8-a86d-4a07-a634-6e5f29c72127}")]
	public class AxphEncAndDecAtv:System.Windows.Forms.AxHost
	{
		/// <summary>
		/// Dispatch interface of the hosted control, obtained in AttachInterfaces. It is the only
		/// path to the control, and a null value here is the state that each member checks before
		/// doing anything.
		/// </summary>
		private phEncAndDecAtvLib._DphEncAndDecAtv  ocx = null;
		/// <summary>
		/// Sink object handed to the control's connection point in CreateSink. It lives as long as
		/// this wrapper, so the control keeps a valid target for its event calls.
		/// </summary>
		private AxphEncAndDecAtvEventMulticaster  eventMulticaster = null;
		/// <summary>
		/// Handle for the event connection made in CreateSink. DetachSink calls Disconnect on it to
		/// end that connection, so the two overrides must be used as a pair.
		/// </summary>
		private ConnectionPointCookie cookie = null;

        /// <summary>
        /// AxHost uses this CLSID string to create the COM object, and the string must match the
        /// ClsidAttribute above. The constructor only records the class to create, so ocx is still
        /// null when it returns.
        /// </summary>
        public AxphEncAndDecAtv() : base("692ae3e8-a86d-4a07-a634-6e5f29c72127")
		{
            // Registers AboutBox with AxHost so the host's About command reaches the control's
            // AboutBox through this wrapper.
            SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
		}

		#region Properties

		/// <summary>
		/// DispId 1 matches the dispatch ID on the control. Hidden stops the designer from writing
		/// this value into generated form code, where setting it before the control exists would
		/// throw.
		/// </summary>
		[DispId(1), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.String outData
		{
			// Reads the value from the control on every call and caches nothing in this class, so
			// two reads can differ if the control changes the value in between.
			get 
			{ 
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("outData", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet); 
				}
				return ocx.outData; 
			}
			// The else branch runs only once ocx is set. A set attempted before AttachInterfaces
			// has run throws with PropertySet as the kind, so the caller can tell a failed write
			// from a failed read.
			set
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("outData", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet); 
				}
				else
				{
					ocx.outData = value;
				}
			}
		}

		/// <summary>
		/// Integer value paired with outData, following the same get and set pattern. For example,
		/// reading it before the control is attached sends the getter into its null branch and
		/// throws InvalidActiveXStateException("outDataLen", PropertyGet).
		/// </summary>
		[DispId(3), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.Int32 outDataLen
		{
			get 
			{ 
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("outDataLen", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet); 
				}
				return ocx.outDataLen; 
			}
			set
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("outDataLen", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet); 
				}
				else
				{
					ocx.outDataLen = value;
				}
			}
		}

		/// <summary>
		/// Like the other properties, this one reads and writes the control directly, so the value
		/// a caller sees is whatever the control holds when the getter runs.
		/// </summary>
		[DispId(4), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.Int32 outResult
		{
			get 
			{ 
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("outResult", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet); 
				}
				return ocx.outResult; 
			}
			set
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("outResult", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet); 
				}
				else
				{
					ocx.outResult = value;
				}
			}
		}

		/// <summary>
		/// DispId 11 comes after outResult's 4. The IDs need not be consecutive, but each one must
		/// match what the control's type library declares.
		/// </summary>
		[DispId(11), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.String outImageData
		{
			get 
			{ 
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("outImageData", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet); 
				}
				return ocx.outImageData; 
			}
			set
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("outImageData", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet); 
				}
				else
				{
					ocx.outImageData = value;
				}
			}
		}

		/// <summary>
		/// Although the name ends in Num, this property is typed as a string and passed through
		/// unchanged. Callers that need a number must parse it themselves.
		/// </summary>
		[DispId(12), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.String outLoopNum
		{
			get 
			{ 
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("outLoopNum", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet); 
				}
				return ocx.outLoopNum; 
			}
			set
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("outLoopNum", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet); 
				}
				else
				{
					ocx.outLoopNum = value;
				}
			}
		}

		[DispId(13), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.String outTimeNum
		{
			get 
			{ 
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("outTimeNum", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet); 
				}
				return ocx.outTimeNum; 
			}
			set
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("outTimeNum", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet); 
				}
				else
				{
					ocx.outTimeNum = value;
				}
			}
		}

		/// <summary>
		/// Integer property with DispId 14. It follows the same null check as the rest, so it can
		/// be neither read nor written before the control is attached.
		/// </summary>
		[DispId(14), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.Int32 outStatus
		{
			get 
			{ 
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("outStatus", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet); 
				}
				return ocx.outStatus; 
			}
			set
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("outStatus", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet); 
				}
				else
				{
					ocx.outStatus = value;
				}
			}
		}

		[DispId(15), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.String outUnisCid
		{
			get 
			{ 
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("outUnisCid", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet); 
				}
				return ocx.outUnisCid; 
			}
			set
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("outUnisCid", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet); 
				}
				else
				{
					ocx.outUnisCid = value;
				}
			}
		}

		[DispId(16), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.String outEntName
		{
			get 
			{ 
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("outEntName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet); 
				}
				return ocx.outEntName; 
			}
			set
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("outEntName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet); 
				}
				else
				{
					ocx.outEntName = value;
				}
			}
		}

		[DispId(17), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.String outBussId
		{
			get 
			{ 
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("outBussId", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet); 
				}
				return ocx.outBussId; 
			}
			set
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("outBussId", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet); 
				}
				else
				{
					ocx.outBussId = value;
				}
			}
		}

		[DispId(18), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.String outEmergencyData
		{
			get 
			{ 
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("outEmergencyData", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet); 
				}
				return ocx.outEmergencyData; 
			}
			set
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("outEmergencyData", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet); 
				}
				else
				{
					ocx.outEmergencyData = value;
				}
			}
		}

		/// <summary>
		/// The properties with DispIds 61 to 64 come in pairs: a string value followed by an Int32
		/// length with the next ID. Each one is read and written independently, and nothing here
		/// keeps a string and its length in step.
		/// </summary>
		[DispId(61), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.String outEncSymmData
		{
			get 
			{ 
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("outEncSymmData", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet); 
				}
				return ocx.outEncSymmData; 
			}
			set
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("outEncSymmData", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet); 
				}
				else
				{
					ocx.outEncSymmData = value;
				}
			}
		}

		[DispId(62), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.Int32 outEncSymmDataLen
		{
			get 
			{ 
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("outEncSymmDataLen", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet); 
				}
				return ocx.outEncSymmDataLen; 
			}
			set
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("outEncSymmDataLen", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet); 
				}
				else
				{
					ocx.outEncSymmDataLen = value;
				}
			}
		}

		[DispId(63), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.String outBusinessNumData
		{
			get 
			{ 
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("outBusinessNumData", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet); 
				}
				return ocx.outBusinessNumData; 
			}
			set
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("outBusinessNumData", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet); 
				}
				else
				{
					ocx.outBusinessNumData = value;
				}
			}
		}

		[DispId(64), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.Int32 outBusinessNumDataLen
		{
			get 
			{ 
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("outBusinessNumDataLen", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet); 
				}
				return ocx.outBusinessNumDataLen; 
			}
			set
			{
				if (ocx == null)
				{
					throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("outBusinessNumDataLen", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet); 
				}
				else
				{
					ocx.outBusinessNumDataLen = value;
				}
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Every method follows one pattern. It throws with MethodInvoke as the kind when ocx is
		/// null, and otherwise forwards its arguments in order to the method of the same name on
		/// the control. The result comes back as an int.
		/// </summary>
		public virtual int SOF_DecryptFileForBussSystem(string i_systemCode, string i_authCode, string i_fileURL, string i_ip, int i_port)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_DecryptFileForBussSystem", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); 
			}
			
			return (int)ocx.SOF_DecryptFileForBussSystem(i_systemCode, i_authCode, i_fileURL, i_ip, i_port);
		}

		/// <summary>
		/// Passes the four strings straight to the control. Null or empty arguments are not checked
		/// here, so how they are handled depends entirely on the control.
		/// </summary>
		public virtual int SOF_DecryptDataEmergency(string i_InData, string i_emergInData, string i_bussid, string i_unsicid)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_DecryptDataEmergency", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); 
			}
			
			return (int)ocx.SOF_DecryptDataEmergency(i_InData, i_emergInData, i_bussid, i_unsicid);
		}

		public virtual int SOF_DecryptFileEmergency(string i_InFileName, string i_emergInData, string i_bussid, string i_unsicid)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_DecryptFileEmergency", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); 
			}
			
			return (int)ocx.SOF_DecryptFileEmergency(i_InFileName, i_emergInData, i_bussid, i_unsicid);
		}

		/// <summary>
		/// Takes no arguments and returns the control's result as a string. This is one of the few
		/// methods here whose result is a string rather than an int.
		/// </summary>
		public virtual string SOF_GetUserPubID()
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GetUserPubID", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); 
			}
			
			return (string)ocx.SOF_GetUserPubID();
		}

		public virtual string SOF_GetUserExChangePubkey(string i_ContainerID)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GetUserExChangePubkey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); 
			}
			
			return (string)ocx.SOF_GetUserExChangePubkey(i_ContainerID);
		}

		/// <summary>
		/// Eight arguments are forwarded, with the port as the final int. Their order must match
		/// the control's signature exactly, because COM matches them by position and not by name.
		/// </summary>
		public virtual int SOF_EncryptData(string i_systemCode, string i_authCode, string i_tenderNum, string i_entName, string i_unisCid, string i_InData, string i_ip, int i_port)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_EncryptData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); 
			}
			
			return (int)ocx.SOF_EncryptData(i_systemCode, i_authCode, i_tenderNum, i_entName, i_unisCid, i_InData, i_ip, i_port);
		}

		public virtual int SOF_DecryptData(string i_systemCode, string i_authCode, string i_InData, string i_ip, int i_port)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_DecryptData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); 
			}
			
			return (int)ocx.SOF_DecryptData(i_systemCode, i_authCode, i_InData, i_ip, i_port);
		}

		public virtual int SOF_EncryptFile(string i_systemCode, string i_authCode, string i_tenderNum, string i_entName, string i_unisCid, string i_InFile, string i_ip, int i_port)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_EncryptFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); 
			}
			
			return (int)ocx.SOF_EncryptFile(i_systemCode, i_authCode, i_tenderNum, i_entName, i_unisCid, i_InFile, i_ip, i_port);
		}

		public virtual int SOF_DecryptFile(string i_systemCode, string i_authCode, string i_InFile, string i_ip, int i_port)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_DecryptFile", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); 
			}
			
			return (int)ocx.SOF_DecryptFile(i_systemCode, i_authCode, i_InFile, i_ip, i_port);
		}

		public virtual int SOF_GetEncCert(string i_systemCode, string i_authCode, string i_tenderNum, string i_entName, string i_unisCid, string i_ip, int i_port)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GetEncCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); 
			}
			
			return (int)ocx.SOF_GetEncCert(i_systemCode, i_authCode, i_tenderNum, i_entName, i_unisCid, i_ip, i_port);
		}

		/// <summary>
		/// Carries the longest argument list in the class, thirteen values. allNumLen is the only
		/// int before the final port, so reordering these arguments would silently pass values in
		/// the wrong slots.
		/// </summary>
		public virtual int SOF_EncryptByCert(string i_systemCode, string i_authCode, string i_encCert, string i_tenderNum, string i_optSn, int allNumLen, string i_secEncSn, string i_optName, string i_entName, string i_unisCid, string i_fileName, string i_ip, int i_port)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_EncryptByCert", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); 
			}
			
			return (int)ocx.SOF_EncryptByCert(i_systemCode, i_authCode, i_encCert, i_tenderNum, i_optSn, allNumLen, i_secEncSn, i_optName, i_entName, i_unisCid, i_fileName, i_ip, i_port);
		}

		/// <summary>
		/// i_qrtype and i_retype are passed as plain ints. No range is checked here, so any value
		/// reaches the control unchanged.
		/// </summary>
		public virtual int SOF_GetQR(string i_systemCode, string i_authCode, string i_tenderNum, string i_entName, string i_unisCid, int i_qrtype, int i_retype, string i_InData, string i_ip, int i_port)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GetQR", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); 
			}
			
			return (int)ocx.SOF_GetQR(i_systemCode, i_authCode, i_tenderNum, i_entName, i_unisCid, i_qrtype, i_retype, i_InData, i_ip, i_port);
		}

		public virtual int SOF_GetEncKeyResult(string i_systemCode, string i_authCode, string i_tenderNum, string i_qrID, string i_InData, string i_ip, int i_port)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GetEncKeyResult", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); 
			}
			
			return (int)ocx.SOF_GetEncKeyResult(i_systemCode, i_authCode, i_tenderNum, i_qrID, i_InData, i_ip, i_port);
		}

		public virtual int SOF_GetDecKeyResult(string i_systemCode, string i_authCode, string i_qrID, string i_InData, string i_ip, int i_port)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GetDecKeyResult", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); 
			}
			
			return (int)ocx.SOF_GetDecKeyResult(i_systemCode, i_authCode, i_qrID, i_InData, i_ip, i_port);
		}

		/// <summary>
		/// The single int argument is forwarded as is. A zero or negative value is not rejected by
		/// this wrapper.
		/// </summary>
		public virtual int SOF_GetBidKey(int i_iLen)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GetBidKey", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); 
			}
			
			return (int)ocx.SOF_GetBidKey(i_iLen);
		}

		public virtual int SOF_UnionEncryptData(string i_InKey, string i_InData)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_UnionEncryptData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); 
			}
			
			return (int)ocx.SOF_UnionEncryptData(i_InKey, i_InData);
		}

		public virtual int SOF_UnionDecryptData(string i_InKey, string i_InData)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_UnionDecryptData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); 
			}
			
			return (int)ocx.SOF_UnionDecryptData(i_InKey, i_InData);
		}

		/// <summary>
		/// i_signalgo is passed through as an int, and the three strings go in the order
		/// certificate, signature, original data.
		/// </summary>
		public virtual int SOF_VerifySign(string i_cert, string i_signData, string i_originalData, int i_signalgo)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_VerifySign", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); 
			}
			
			return (int)ocx.SOF_VerifySign(i_cert, i_signData, i_originalData, i_signalgo);
		}

		public virtual int SOF_EncryptSymmData(string i_systemCode, string i_authCode, string i_tenderNum, string i_entName, string i_unisCid, string i_InSymmData, string i_ip, int i_port)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_EncryptSymmData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); 
			}
			
			return (int)ocx.SOF_EncryptSymmData(i_systemCode, i_authCode, i_tenderNum, i_entName, i_unisCid, i_InSymmData, i_ip, i_port);
		}

		public virtual int SOF_DecryptSymmData(string i_systemCode, string i_authCode, string i_InEncData, string i_ip, int i_port)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_DecryptSymmData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); 
			}
			
			return (int)ocx.SOF_DecryptSymmData(i_systemCode, i_authCode, i_InEncData, i_ip, i_port);
		}

		public virtual int SOF_VerifyToken(string i_InData)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_VerifyToken", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); 
			}
			
			return (int)ocx.SOF_VerifyToken(i_InData);
		}

		/// <summary>
		/// Takes a short, so a caller holding an int length must cast it first. The result is
		/// returned as a string.
		/// </summary>
		public virtual string SOF_GenRandom(short i_RandomLen)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GenRandom", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); 
			}
			
			return (string)ocx.SOF_GenRandom(i_RandomLen);
		}

		/// <summary>
		/// Simply forwards to the control and adds no error tracking of its own. The value returned
		/// is whatever the control reports.
		/// </summary>
		public virtual int SOF_GetLastError()
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_GetLastError", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); 
			}
			
			return (int)ocx.SOF_GetLastError();
		}

		/// <summary>
		/// Returns an int rather than the encoded text. Any encoded output has to be read from
		/// wherever the control places it.
		/// </summary>
		public virtual int SOF_Base64Encode(string inData)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_Base64Encode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); 
			}
			
			return (int)ocx.SOF_Base64Encode(inData);
		}

		public virtual int SOF_Base64Decode(string inData)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_Base64Decode", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); 
			}
			
			return (int)ocx.SOF_Base64Decode(inData);
		}

		/// <summary>
		/// Also reached through the delegate registered in the constructor. It throws
		/// InvalidActiveXStateException the same way if the About command arrives before the
		/// control is attached.
		/// </summary>
		public virtual void AboutBox()
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); 
			}
			
			ocx.AboutBox();
		}

		/// <summary>
		/// Takes the same argument sequence as SOF_EncryptByCert with i_encCert removed and
		/// i_fileURL in place of i_fileName, twelve values in all.
		/// </summary>
		public virtual int SOF_EncryptFileForBussSystem(string i_systemCode, string i_authCode, string i_tenderNum, string i_optSn, int allNumLen, string i_secEncSn, string i_optName, string i_entName, string i_unisCid, string i_fileURL, string i_ip, int i_port)
		{
			if (ocx == null)
			{
				throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SOF_EncryptFileForBussSystem", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke); 
			}
			
			return (int)ocx.SOF_EncryptFileForBussSystem(i_systemCode, i_authCode, i_tenderNum, i_optSn, allNumLen, i_secEncSn, i_optName, i_entName, i_unisCid, i_fileURL, i_ip, i_port);
		}

		#endregion

		#region ActiveX Event Support

		/// <summary>
		/// AxHost calls this when it connects events. Any exception is swallowed, so if the
		/// connection fails the control simply raises no events into this wrapper, and nothing is
		/// reported.
		/// </summary>
		override protected void CreateSink()
		{
			try 
			{
				// The sink is created before the cookie so that the connection point has a live
				// object to call back into.
				eventMulticaster = new AxphEncAndDecAtvEventMulticaster(this);
				// Connects the sink to the control's event interface through its connection point.
				// If ocx is still null or the interface is not offered, the constructor throws,
				// the catch absorbs it, and cookie stays null.
				cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(phEncAndDecAtvLib._DphEncAndDecAtvEvents));
			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// AxHost calls this when events are disconnected. The catch also absorbs the
		/// NullReferenceException thrown when cookie was never set because CreateSink failed.
		/// </summary>
		override protected void DetachSink()
		{
			try
			{
				// Releases the connection made in CreateSink, so the control stops calling into
				// the sink.
				cookie.Disconnect();
			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// AxHost calls this once the underlying control exists. It is the only place in this class
		/// that sets ocx, so every member depends on it having succeeded.
		/// </summary>
		override protected void AttachInterfaces()
		{
			try
			{
				// GetOcx returns the raw control object, and the cast selects its dispatch
				// interface. If the cast throws, the catch leaves ocx null and every later member
				// call throws InvalidActiveXStateException.
				ocx = (phEncAndDecAtvLib._DphEncAndDecAtv)

					this.GetOcx();
			}
			catch(Exception)
			{
			}
		}

		#endregion
	}

	/// <summary>
	///This class contains the event sink implementation for phEncAndDecAtv Control 
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxphEncAndDecAtvEventMulticaster : 
		phEncAndDecAtvLib._DphEncAndDecAtvEvents
	{
		/// <summary>
		/// Back reference to the owning wrapper, set once in the constructor and used for nothing
		/// else in the code shown.
		/// </summary>
		private AxphEncAndDecAtv parent;
		/// <summary>
		/// CreateSink builds the sink with the wrapper as its parent. The class implements the
		/// control's event interface but, as shown, defines no handler members.
		/// </summary>
		public AxphEncAndDecAtvEventMulticaster(AxphEncAndDecAtv parent)
		{
			this.parent = parent;
		}
	}
}
