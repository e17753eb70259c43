/*
 * Declares a managed wrapper for a COM ActiveX control so that .NET code can create it and call
 * its certificate, signing, encryption, PIN and device-storage functions. None of the members has
 * a managed body: every property accessor and method is extern with InternalCall, so the runtime
 * forwards each call to the COM object created from the class GUID. The DispId on each member
 * fixes which dispatch member it maps to. MarshalAs BStr converts .NET strings to COM BSTRs for
 * arguments and results. PreserveSig hands back each method's declared return value as it is, not
 * mapped from an HRESULT. The class keeps no managed fields, so any state that lasts between calls
 * lives inside the COM object.
 */
namespace SOFSmartActiveXLib
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	/// <summary>
	/// ComImport with this Guid makes `new SOFSmartActiveXClass()` ask COM for the class registered
	/// under that CLSID, so the control must be registered on the machine or construction fails
	/// with a COMException. ClassInterfaceType.None stops the runtime from generating a class
	/// interface; callers reach members through the three implemented interfaces. TypeLibType
	/// 0x0002 is the FCanCreate flag, which marks the type as creatable. ComSourceInterfaces takes
	/// a null-terminated list of event interface names; here it lists one. The runtime connects
	/// handlers added through _DSOFSmartActiveXEvents_Event to that source interface.
	/// </summary>
	[ComImport]
	[Guid("0F95258B-E0C3-46FB-A3B4-C145860C0BEF")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType((short)0x0002)]
	[ComSourceInterfaces("SOFSmartActiveXLib._DSOFSmartActiveXEvents\0")]
	public class SOFSmartActiveXClass : _DSOFSmartActiveX, SOFSmartActiveX, _DSOFSmartActiveXEvents_Event
	{
		/// <summary>
		/// A short-valued COM property at dispatch ID 6. Neither get nor set has a managed body, so
		/// every read or write is a call into the control and nothing is cached on the .NET side.
		/// ID 6 sits between SOF_SignData (5) and SOF_VerifySignedData (7), so properties and
		/// methods share one numbering. Changing any ID here would send calls to a different member
		/// of the control. SOF_GetPinRetryCount takes a container name and returns Int32, while
		/// this property takes no argument and is a short, so the two differ in signature.
		/// </summary>
		[DispId(6)]
		public virtual extern short retryCount { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		/// <summary>
		/// An int property at dispatch ID 15, placed between SOF_SetSignMethod (14) and
		/// SOF_GetSignMethod (16), which also pass Int32 values. A write is a COM property put with
		/// no range check on the .NET side, so the control alone decides which values it accepts.
		/// Because the property and both methods use the same 32-bit signed type, a value moves
		/// between them without a cast. The declarations here do not show whether they share state
		/// inside the control.
		/// </summary>
		[DispId(15)]
		public virtual extern int signAlgId { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		/// <summary>
		/// An int property at dispatch ID 18 with both a getter and a setter. SOF_GetLastError (28)
		/// also returns an Int32. The declarations do not show whether the two read the same value,
		/// so each read is its own separate call into the control. String-returning methods such as
		/// SOF_SignData hand back a BSTR under PreserveSig rather than raising an exception, so a
		/// caller that needs a numeric status has to ask for it with a separate call.
		/// </summary>
		[DispId(18)]
		public virtual extern int lastErrorCode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		/// <summary>
		/// An int property at dispatch ID 23, placed between SOF_SetEncryptMethod (22), which takes
		/// a UInt32, and SOF_GetEncryptMethod (24), which returns an Int32. Passing a value read
		/// here into SOF_SetEncryptMethod needs an explicit int-to-uint cast. An unchecked cast
		/// keeps the bits, so -1 becomes 4294967295 and 0x80000000 read back as Int32 shows as
		/// -2147483648.
		/// </summary>
		[DispId(23)]
		public virtual extern int encAlgId { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
		/// <summary>
		/// 显示控件的关于对话框。
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-552)]
		public virtual extern void AboutBox();
    
		/// <summary>
		/// 获取处于编码状态的证书的各种信息
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SOF_GetCertInfo([MarshalAs(UnmanagedType.BStr)] string Base64EncodeCert, short InfoType);
    
		/// <summary>
		/// 测试连接服务器IP1和IP2
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern System.Boolean Test();
    
		/// <summary>
		/// 写图片到签名solock存储文件
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern short SOF_WritePicFile([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string FileContent, [MarshalAs(UnmanagedType.BStr)] string UserPin);
    
		/// <summary>
		/// 读图片从签名solock存储文件
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(4)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SOF_ReadPicFile([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string UserPin);
    
		/// <summary>
		/// 使用指定的容器对数据进行数字签名，输入待签名的原始数据，返回数据经过签名后的Base64编码串
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(5)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SOF_SignData([MarshalAs(UnmanagedType.BStr)] string ContainerName, [MarshalAs(UnmanagedType.BStr)] string InData);
    
		/// <summary>
		/// 使用指定的证书对数据签名的结果进行验证
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(7)]
		public virtual extern System.Int32 SOF_VerifySignedData([MarshalAs(UnmanagedType.BStr)] string Base64EncodeCert, [MarshalAs(UnmanagedType.BStr)] string InData, [MarshalAs(UnmanagedType.BStr)] string SignValue);
    
		/// <summary>
		/// 登陆证书
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(8)]
		public virtual extern System.Boolean SOF_Login([MarshalAs(UnmanagedType.BStr)] string ContainerName, [MarshalAs(UnmanagedType.BStr)] string PassWd);
    
		/// <summary>
		/// 获取可重试次数
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(9)]
		public virtual extern System.Int32 SOF_GetPinRetryCount([MarshalAs(UnmanagedType.BStr)] string ContainerName);
    
		/// <summary>
		/// 修改证书口令
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(10)]
		public virtual extern System.Int32 SOF_ChangePassWd([MarshalAs(UnmanagedType.BStr)] string ContainerName, [MarshalAs(UnmanagedType.BStr)] string OldPassWd, [MarshalAs(UnmanagedType.BStr)] string NewPassWd);
    
		/// <summary>
		/// 从签名设备中导出用户证书
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(11)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SOF_ExportUserCert([MarshalAs(UnmanagedType.BStr)] string ContainerName);
    
		/// <summary>
		/// 读取驱动所在的路径
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(12)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string TestFun([MarshalAs(UnmanagedType.BStr)] string path);
    
		/// <summary>
		/// 读取签名验证证书列表
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(13)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SOF_GetUserList();
    
		/// <summary>
		/// 设置选择客户端证书时使用的签名算法
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(14)]
		public virtual extern System.Int32 SOF_SetSignMethod(System.Int32 SignMethos);
    
		/// <summary>
		/// 获取选择客户端证书时使用的签名算法
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(16)]
		public virtual extern System.Int32 SOF_GetSignMethod();
    
		/// <summary>
		/// 产生随机数
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(17)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SOF_GenRandom(short RandomLen);
    
		/// <summary>
		/// 对文件进行数字签名，输出经过数字签名的数据的Base64编码串
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(19)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SOF_SignFile([MarshalAs(UnmanagedType.BStr)] string ContainerName, [MarshalAs(UnmanagedType.BStr)] string InFile);
    
		/// <summary>
		/// 使用指定的证书对文件签名的结果进行验证
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(20)]
		public virtual extern System.Int32 SOF_VerifySignedFile([MarshalAs(UnmanagedType.BStr)] string Base64EncodeCert, [MarshalAs(UnmanagedType.BStr)] string InFile, [MarshalAs(UnmanagedType.BStr)] string SignValue);
    
		/// <summary>
		/// 使用指定的证书对数据进行加密
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(21)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SOF_EncryptData([MarshalAs(UnmanagedType.BStr)] string Base64EncodeCert, [MarshalAs(UnmanagedType.BStr)] string InData);
    
		/// <summary>
		/// 设置加密数据时使用的数据加密算法，这个步骤是沿用老的加密算法，新版本省略此操做。保留此函数的定义，保证兼容新版本
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(22)]
		public virtual extern System.Int32 SOF_SetEncryptMethod(System.UInt32 EncryptMethod);
    
		/// <summary>
		/// 获取加密时使用的数据加密算法
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(24)]
		public virtual extern System.Int32 SOF_GetEncryptMethod();
    
		/// <summary>
		/// 使用指定的容器对数据进行解密，输入被加密的数据的Base64编码串，输出解密后的原始数据
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(25)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SOF_DecryptData([MarshalAs(UnmanagedType.BStr)] string ContainerName, [MarshalAs(UnmanagedType.BStr)] string InData);
    
		/// <summary>
		/// 使用指定的证书对文件进行加密
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(26)]
		public virtual extern System.Int32 SOF_EncryptFile([MarshalAs(UnmanagedType.BStr)] string Base64EncodeCert, [MarshalAs(UnmanagedType.BStr)] string InFile, [MarshalAs(UnmanagedType.BStr)] string OutFile);
    
		/// <summary>
		/// 使用指定的容器对文件进行解密
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(27)]
		public virtual extern System.Int32 SOF_DecryptFile([MarshalAs(UnmanagedType.BStr)] string ContainerName, [MarshalAs(UnmanagedType.BStr)] string InFile, [MarshalAs(UnmanagedType.BStr)] string OutFile);
    
		/// <summary>
		/// 获取当前执行对象产生的操做错误代码
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(28)]
		public virtual extern System.Int32 SOF_GetLastError();
    
		/// <summary>
		/// 从签名设备中导出交换证书
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(29)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SOF_ExportExChangeUserCert([MarshalAs(UnmanagedType.BStr)] string ContainerName);
    
		/// <summary>
		/// PKCS#7结构的数字签名，输入待签名的原始数据，返回经过签名后的PKCS#7数据Base64编码串，该功能现不推荐使用，到时会删除，可以使用SOF_SignDataEx替代
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(30)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SOF_SignMessage(short flag, [MarshalAs(UnmanagedType.BStr)] string ContainerName, [MarshalAs(UnmanagedType.BStr)] string InData);
    
		/// <summary>
		/// PKCS#7 结构数字签名的验证
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(31)]
		public virtual extern System.Int32 SOF_VerifySignedMessage([MarshalAs(UnmanagedType.BStr)] string MessageData, [MarshalAs(UnmanagedType.BStr)] string InData);
    
		/// <summary>
		/// 当数字签名封装格式为PKCS#7时，从PKCS#7签名数据中获取相关的信息
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(32)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SOF_GetInfoFromSignedMessage([MarshalAs(UnmanagedType.BStr)] string SignedMessage, short type);
    
		/// <summary>
		/// PKCS#7结构的数字签名，输入待签名的原始数据，无论数字签名接口工作在明码还是密码模式下使用该接口总是输出PKCS#7的数字签名数据，返回经过签名后的PKCS#7数据Base64编码串
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(33)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SOF_SignDataEx([MarshalAs(UnmanagedType.BStr)] string ContainerName, [MarshalAs(UnmanagedType.BStr)] string InData);
    
		/// <summary>
		/// 判断指定容器是否使用了默认口令
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(34)]
		public virtual extern System.Int32 SOF_IsDefaultPin([MarshalAs(UnmanagedType.BStr)] string ContainerName);
    
		/// <summary>
		/// 使用指定的证书对文件进行加密
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(35)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SOF_EncryptFileEx([MarshalAs(UnmanagedType.BStr)] string Base64EncodeCert, [MarshalAs(UnmanagedType.BStr)] string InFile, [MarshalAs(UnmanagedType.BStr)] string OutFile);
    
		/// <summary>
		/// 使用指定的容器对文件进行解密
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(36)]
		public virtual extern System.Int32 SOF_DecryptFileEx([MarshalAs(UnmanagedType.BStr)] string ContainerName, [MarshalAs(UnmanagedType.BStr)] string Base64EnvelopData, [MarshalAs(UnmanagedType.BStr)] string InFile, [MarshalAs(UnmanagedType.BStr)] string OutFile);
    
		/// <summary>
		/// 使用指定的证书对文件进行加密
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(37)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SOF_EncryptFile_hrzd([MarshalAs(UnmanagedType.BStr)] string Base64EncodeCert, [MarshalAs(UnmanagedType.BStr)] string InFile, [MarshalAs(UnmanagedType.BStr)] string OutFile);
    
		/// <summary>
		/// 返回盘符+空格+ uKey SN 的方式获得Solock 序列号
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(38)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SOF_GetUkeySn([MarshalAs(UnmanagedType.BStr)] string ContainerName);
    
		/// <summary>
		/// 返回盘符+空格+电子印章数据 的方式获得Solock电子印章
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(39)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SOF_GetSealPic([MarshalAs(UnmanagedType.BStr)] string ContainerName, [MarshalAs(UnmanagedType.BStr)] string eSealFileName);
    
		/// <summary>
		/// 通过证书信息编码表示获取指定的扩展项信息
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(40)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string SOF_GetCertInfoByOid([MarshalAs(UnmanagedType.BStr)] string Base64EncodeCert, [MarshalAs(UnmanagedType.BStr)] string Oid);
	}
}
