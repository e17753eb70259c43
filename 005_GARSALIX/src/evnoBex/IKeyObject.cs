/*
 * Declares the managed view of a COM key object so C# code can call a native component that
 * manages a token. Its calls cover PIN login and changes, files stored on the key, random data and
 * symmetric key generation, certificate selection and installation, signing, decryption and seal
 * lookup. No logic lives here: each call crosses into the component, with strings passed as BSTRs.
 * Chunked operations follow an Init, Update, Final sequence, where Init returns an integer handle
 * that the matching Update calls and then Final take.
 */
using System;
using System.Runtime.InteropServices;

namespace evnoBex
{
   /// <summary>
   /// ComImport with this Guid binds the interface to the component's interface ID. With no
   /// InterfaceType attribute it is treated as dual, so early-bound calls use vtable slots in
   /// declaration order after the IDispatch slots, while late-bound calls use the DispId values.
   /// Reordering or inserting members, or changing a DispId, makes calls land on a different native
   /// method.
   /// </summary>
   [ComImport, Guid("30551811-B463-45E7-95DA-08D7383949CB"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    public interface IKeyObject
    {
        //keyobject方法  
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetKeyID();
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetKeyName();
        /// <summary>
        /// The bool result has no MarshalAs, so as a COM interface member it marshals as a
        /// VARIANT_BOOL; the same holds for the other bool results and for parameters such as bSign
        /// and bDetached.
        /// </summary>
        [DispId(3)]
        bool InitToken([MarshalAs(UnmanagedType.BStr)]string lpszTokenName, [MarshalAs(UnmanagedType.BStr)]string lpszSOPin, [MarshalAs(UnmanagedType.BStr)]string lpszUserPin);
        [DispId(4)]
        bool InitUserPin([MarshalAs(UnmanagedType.BStr)]string lpszSOPin, [MarshalAs(UnmanagedType.BStr)]string lpszNewUserPin);
        [DispId(5)]
        bool ModifySOPin([MarshalAs(UnmanagedType.BStr)]string lpszOldPin, [MarshalAs(UnmanagedType.BStr)]string lpszNewPin);
        [DispId(6)]
        bool ModifyUserPin([MarshalAs(UnmanagedType.BStr)]string lpszOldPin, [MarshalAs(UnmanagedType.BStr)]string lpszNewPin);
        [DispId(7)]
        int GetRetryCount();
        [DispId(8)]
        bool Login([MarshalAs(UnmanagedType.BStr)]string lpszPin);
        [DispId(9)]
        bool Logout();
        [DispId(10)]
        bool IsLogin();
        [DispId(11)]
        uint GetLastErrorCode();	//这个方法比较特别，在客户端获取到的最新的错误码，不是采用获取返回值的方式啦
        [DispId(12)]
        int GetFileCount();
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFileName(int nIndex);
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ReadFile([MarshalAs(UnmanagedType.BStr)]string lpszFileName);
        [DispId(15)]
        bool WriteFile([MarshalAs(UnmanagedType.BStr)]string lpszFileName, [MarshalAs(UnmanagedType.BStr)]string lpszData);
        [DispId(16)]
        bool DeleteFile([MarshalAs(UnmanagedType.BStr)]string lpszFileName);

        [DispId(17)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GenerateRandom(Int32 dwLen);
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GenerateSymmKey(UInt16 nEncType);

        //证书容器方法
        [DispId(19)]
        Int32 GetCertificateCount();
        /// <summary>
        /// The index here is Int32 while SelectCertificateByIndex takes uint, so a caller passing
        /// the same index to both needs a cast.
        /// </summary>
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCertificateData(Int32 nIndex);

        [DispId(21)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCurrentCertificateData(bool bSign);

        [DispId(22)]
        Int32 GetCurrentAlgorithm();
        [DispId(23)]
        bool SetCurrentAlgorithm(uint dwAlgType);
        [DispId(24)]
        bool SelectCertificateByIndex(uint nIndex);
        [DispId(25)]
        bool SelectCertificateBySN([MarshalAs(UnmanagedType.BStr)]string lpszCertSN);
        [DispId(26)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GenerateP10(uint dwAlgType, [MarshalAs(UnmanagedType.BStr)]string pszContainerName, [MarshalAs(UnmanagedType.BStr)]string pszSubject, uint dwKeyType, uint dwKeyLen);
        /// <summary>
        /// Takes ten positional arguments that cross to the component in the declared order, eight
        /// as BSTRs and two as unsigned ints. Swapping two string arguments still compiles but
        /// sends the wrong data.
        /// </summary>
        [DispId(27)]
        bool InstallCertificate(uint dwAlgType,		//证书算法
                                        [MarshalAs(UnmanagedType.BStr)]string pszContainerName,                //保存证书的容器名称 
                                        [MarshalAs(UnmanagedType.BStr)]string pszSubject,		        //证书的使用者，国密证书必须有效
                                        [MarshalAs(UnmanagedType.BStr)]string lpszSignedP7Data,		//CA签发的签名证书，P7格式
                                        [MarshalAs(UnmanagedType.BStr)]string lpszSignSN,			//签名证书过期后，将要取消的签名证书的SN
                                        [MarshalAs(UnmanagedType.BStr)]string lpszEncrypP7Data,		//CA签发的加密证书，P7格式
                                        [MarshalAs(UnmanagedType.BStr)]string lpszEncSessionKey,		//国密加密证书的会话密钥密文数据，国密证书可以忽略此值
                                        [MarshalAs(UnmanagedType.BStr)]string lpszEncPrivateKey,		//国密加密证书的加密私钥密文数据（用保存签名证书的环境的公钥加密），国密证书可以忽略此值
                                        [MarshalAs(UnmanagedType.BStr)]string lpszEncSN,				//加密证书过期后，将要取消的加密证书的SN
                                        uint dwEncAlg);						//国密加密证书的初始向量长度，国密证书可以忽略此值
        [DispId(28)]
        bool DeleteExistCertificate();
        //证书签名相关方法
        [DispId(29)]
        void SetTimestampParam([MarshalAs(UnmanagedType.BStr)]string lpszUrl, [MarshalAs(UnmanagedType.BStr)]string lpszUserName, [MarshalAs(UnmanagedType.BStr)]string lpszPassword);//设置时间戳相关参数   
        [DispId(31)]
        void SetOCSP([MarshalAs(UnmanagedType.BStr)]string lpszUrl);		//设置OCSP服务相关参数

        /// <summary>
        /// The one-shot form takes all the plain data in one BSTR; the handle-based trio below
        /// splits the same kind of input across several calls. Neither form takes a certificate
        /// argument; the selection methods above are the only members here that choose one.
        /// </summary>
        [DispId(34)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SignP1([MarshalAs(UnmanagedType.BStr)]string lpszPlainData);
        /// <summary>
        /// The returned int is the handle that SignP1Update takes once per chunk of plain data and
        /// that SignP1Final takes last to return the signature string.
        /// </summary>
        [DispId(35)]
        int SignP1Init();
        [DispId(36)]
        bool SignP1Update(Int32 handle, [MarshalAs(UnmanagedType.BStr)]string lpszPlainData);
        [DispId(37)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SignP1Final(Int32 handle);

        [DispId(38)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SignP7([MarshalAs(UnmanagedType.BStr)]string lpszPlainData, bool bDetached);
        /// <summary>
        /// bDetached is fixed once at Init in the chunked form, while SignP7 takes it on each call.
        /// </summary>
        [DispId(39)]
        int SignP7Init(bool bDetached);
        [DispId(40)]
        bool SignP7Update(Int32 handle, [MarshalAs(UnmanagedType.BStr)]string lpszPlainData);
        [DispId(41)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SignP7Final(Int32 handle);
        //解密
        [DispId(42)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Decrypt([MarshalAs(UnmanagedType.BStr)]string lpszEncData);
        [DispId(43)]
        int DecryptInit();
        [DispId(44)]
        bool DecryptUpdate(Int32 handle, [MarshalAs(UnmanagedType.BStr)]string lpszEncData);
        [DispId(45)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DecryptFinal(Int32 handle);

        [DispId(46)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DecryptEnvelope([MarshalAs(UnmanagedType.BStr)]string lpszEnvelop, [MarshalAs(UnmanagedType.BStr)]string lpszEncData);
        /// <summary>
        /// The envelope is given once at Init, so only the encrypted data is passed through
        /// DecryptEnvelopeUpdate with the returned handle.
        /// </summary>
        [DispId(47)]
        Int32 DecryptEnvelopeInit([MarshalAs(UnmanagedType.BStr)]string lpszEnvelop);
        [DispId(48)]
        bool DecryptEnvelopeUpdate(Int32 handle, [MarshalAs(UnmanagedType.BStr)]string lpszEncData);
        [DispId(49)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string DecryptEnvelopeFinal(Int32 handle);

        //印章方法
        [DispId(50)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SZSeal ReadSeals();
        //国密解密文件
        [DispId(52)]
        Int32 DecryptInitFile([MarshalAs(UnmanagedType.BStr)]string lpszFilePlain);
        /// <summary>
        /// Takes only a handle, so it relies on what the component keeps under the handle returned
        /// by DecryptInitFile, including the output path given there; the envelope pair below works
        /// the same way.
        /// </summary>
        [DispId(53)]
        bool DecryptFinalFile(Int32 handle);
        [DispId(54)]
        Int32 DecryptEnvelopeInitFile([MarshalAs(UnmanagedType.BStr)]string lpszEnvelop, [MarshalAs(UnmanagedType.BStr)]string lpszFilePlain);
        [DispId(55)]
        bool DecryptEnvelopeFinalFile(Int32 handle);
        //CRL设置（UKEY相关接口）
        [DispId(56)]
        void SetCRL([In][MarshalAs(UnmanagedType.BStr)]string lpszUrl);
        [DispId(57)]
        int GetSealCount();
        /// <summary>
        /// Returned as an interface pointer, so the caller receives a COM object rather than a copy
        /// of data; GetSealCount gives the count for indexing.
        /// </summary>
        [DispId(58)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SZSeal GetSeal([In]int nIndex);
        [DispId(59)]
        int GetKeyPtr();      //获取key指针内存地址,方便C＃类型调用该组件
        /// <summary>
        /// Takes cipFilePath first and oriFilePath second and reports only success; both strings
        /// are paths, not data.
        /// </summary>
        [DispId(60)]
        bool DecryptFile([In][MarshalAs(UnmanagedType.BStr)]string cipFilePath, [In][MarshalAs(UnmanagedType.BStr)]string oriFilePath);
        [DispId(61)]
        bool DecryptEnvelopeFile([In][MarshalAs(UnmanagedType.BStr)]string cipFilePath, [In][MarshalAs(UnmanagedType.BStr)]string oriFilePath);
        /// <summary>
        /// Removes a certificate chosen by serial number, whereas DeleteExistCertificate takes no
        /// argument.
        /// </summary>
        [DispId(62)]
        bool DeleteCert([In][MarshalAs(UnmanagedType.BStr)]string lpszCertSN);
        [DispId(63)]
        bool DeleteEmptyContainers();       //清除证书容器里面的垃圾数据			
    }
}
