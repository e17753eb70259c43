/*
 * Exposes a registered COM control to managed code as a class whose every method is an extern stub
 * with no managed body. Constructing the class makes the runtime create the native object from the
 * CLSID in the Guid attribute. Each call is then forwarded to that object and identified by its
 * DispId. Strings cross the boundary as BSTRs that the interop marshaler allocates and frees, and
 * numeric results come back unchanged because every method is PreserveSig. The class keeps no
 * managed fields, so anything that links one call to the next, such as the int phKey value most
 * methods take, is held by the native object.
 */
namespace GGZYKeyOcxLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport turns `new GGZYKeyOcxClass()` into a COM activation using this Guid as the CLSID,
    /// so the control must be registered on the machine or construction throws a COMException.
    /// ClassInterfaceType.None stops a separate class interface from being generated, so members
    /// are reached only through the implemented interfaces. The ComSourceInterfaces string is a
    /// null-separated list of source interface names, here holding one, and the runtime uses it to
    /// connect the control's events to the _DGGZYKeyOcxEvents_Event members.
    /// </summary>
    [ComImport, Guid("D28F551F-2616-4fb0-BCC3-ED208B6FC58F"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("GGZYKeyOcxLib._DGGZYKeyOcxEvents\0"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    public class GGZYKeyOcxClass : _DGGZYKeyOcx, GGZYKeyOcx, _DGGZYKeyOcxEvents_Event
    {
        /// <summary>
        /// InternalCall tells the runtime that the body comes from outside managed code, here
        /// through COM forwarding, so there is no IL to step into. The int result is returned to
        /// the caller as produced and is not checked or stored here. It has the same type as the
        /// phKey argument that later methods take, but nothing in this class links the two.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern int GGZY_Connect(int dwKeyIndex, int MastPIN);
        /// <summary>
        /// Differs from GGZY_Connect in the second argument, a managed string marshalled as a BSTR
        /// instead of an int, and in DispId 59. A null string goes across as a null BSTR, not as an
        /// empty one.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(59)]
        public virtual extern int GGZY_Connect1(int dwKeyIndex, [MarshalAs(UnmanagedType.BStr)] string szPWD);
        /// <summary>
        /// Each BStr argument is paired with an explicit int length that the marshaler neither
        /// computes nor checks against the string. For example, passing "abcd" with 2 sends both
        /// the four-character BSTR and the number 2 unchanged, and the native side decides which
        /// one counts.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern short GGZY_VerifySignInfo(int phKey, [MarshalAs(UnmanagedType.BStr)] string lpSignerPubKey, int signerPubKeyLen, [MarshalAs(UnmanagedType.BStr)] string lpSignedData, int signedDataLen, [MarshalAs(UnmanagedType.BStr)] string lpOriginalData, int originalDatalen);
        /// <summary>
        /// Has exactly the same parameter list as GGZY_VerifySignInfo, but DispId 35 instead of 12
        /// routes it to a different native member. Swapping the two therefore compiles without
        /// error yet calls other code.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(35)]
        public virtual extern short GGZY_VerifyOutSignInfo(int phKey, [MarshalAs(UnmanagedType.BStr)] string lpSignerPubKey, int signerPubKeyLen, [MarshalAs(UnmanagedType.BStr)] string lpSignedData, int signedDataLen, [MarshalAs(UnmanagedType.BStr)] string lpOriginalData, int originalDatalen);
        /// <summary>
        /// Adds a trailing short iDataType to the GGZY_VerifySignInfo argument list. Arguments are
        /// matched by position, so the order shown must match the native member's order.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(79)]
        public virtual extern short GGZY_VerifySignInfoEx(int phKey, [MarshalAs(UnmanagedType.BStr)] string lpSignerPubKey, int signerPubKeyLen, [MarshalAs(UnmanagedType.BStr)] string lpSignedData, int signedDataLen, [MarshalAs(UnmanagedType.BStr)] string lpOriginalData, int originalDatalen, short iDataType);
        /// <summary>
        /// Takes only a path string and returns a short, so any result beyond the range
        /// -32768..32767 cannot be expressed here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(110)]
        public virtual extern short GGZY_CheckUSKEY([MarshalAs(UnmanagedType.BStr)] string DllPath);
        /// <summary>
        /// Returns int, while the signature-verifying methods above return short. Callers that
        /// compare results should not assume the two kinds share a width.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(105)]
        public virtual extern int GGZY_VerifyDigitalEnvelope([MarshalAs(UnmanagedType.BStr)] string envelopeData);
        /// <summary>
        /// The returned BSTR is converted to a managed string, and the marshaler frees the native
        /// buffer. A null BSTR comes back as a null string, so callers need to check for null
        /// before using the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(106)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GGZY_MakeDigitalEnvelope(int phKey, [MarshalAs(UnmanagedType.BStr)] string Data, [MarshalAs(UnmanagedType.BStr)] string encCert, short type);
        /// <summary>
        /// The short type selector is passed by value and unchanged; any meaning of its values is
        /// defined only on the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(107)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GGZY_GetDigitalEnvelopeInfo(int phKey, [MarshalAs(UnmanagedType.BStr)] string Data, short type);
        /// <summary>
        /// The single short argument is the only input, and the int result is returned as produced.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(108)]
        public virtual extern int GGZY_Detection(short DetectID);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(109)]
        public virtual extern short GGZY_GetTradeArea([MarshalAs(UnmanagedType.BStr)] string AreaID);
        /// <summary>
        /// DispId 1 is the lowest id in the class. The short argument is passed by value, and
        /// nothing is recorded in managed code, so any effect on later calls lives in the native
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern short GGZY_SetVenderID(short Kid);
        /// <summary>
        /// The two ref int parameters are passed by address, so the native member can write new
        /// values back into the caller's variables. For example, a caller that sets lPubKeylen to 0
        /// sees whatever value was written once the call returns. bPubKey and bPriKey are plain
        /// ints passed by value and cannot change.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(72)]
        public virtual extern short GGZY_GenRSAKeyPairEx(int phKey, short KeyType, int bPubKey, ref int lPubKeylen, int bPriKey, ref int lPriKeylen);
        /// <summary>
        /// Reports its outcome only through the short result; no string output is marshalled back.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(73)]
        public virtual extern short GGZY_UnWarpRSA(int phKey, [MarshalAs(UnmanagedType.BStr)] string lpKeyText, int lpKeyTextLen, [MarshalAs(UnmanagedType.BStr)] string lpCipherText, int lpCipherTextLen);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(74)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GGZY_GenSignInfoEx(int phKey, [MarshalAs(UnmanagedType.BStr)] string lpInData, int lnDataLen, short iDataType);
        /// <summary>
        /// The last parameter is spelled iDataTyp, unlike iDataType elsewhere. Names play no part
        /// in forwarding, only position and type do.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(78)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GGZY_EncDataEx(int phKey, [MarshalAs(UnmanagedType.BStr)] string lpEncPubKeyDer, int EncPubKeyDerLen, [MarshalAs(UnmanagedType.BStr)] string lpInData, int InDataLen, short iDataTyp);
        /// <summary>
        /// Takes no arguments, so its short result depends only on the native object's state and
        /// the machine.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern short GGZY_CheckKey();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GGZY_ReadKeyID(int phKey);
        /// <summary>
        /// Takes only the int handle and returns a short, the same shape as GGZY_VertfyPIN further
        /// down, but each one reaches its own DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern short GGZY_VerifyTZSign(int phKey);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GGZY_ReadPubKeyFromKey(int phKey, short PubKeyType);
        /// <summary>
        /// CertType is an int here but a short in GGZY_ReadCertInfoFromKey and
        /// GGZY_ReadCertDataToFile. A value above 32767 compiles for this method but not for those.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GGZY_ReadCertFromKey(int phKey, int CertType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GGZY_ReadCertInfoFromKey(int phKey, short CertType, short InfoType);
        /// <summary>
        /// This method and the neighbouring FromKey and FromFile variants share the short InfoType
        /// selector. They differ only in where the certificate comes from: a handle, a string or a
        /// file name.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GGZY_ReadCertInfoFromStr([MarshalAs(UnmanagedType.BStr)] string wCertData, short InfoType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GGZY_ReadCerInfoFromFile([MarshalAs(UnmanagedType.BStr)] string CertFileName, short InfoType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GGZY_GenSignInfo(int phKey, [MarshalAs(UnmanagedType.BStr)] string lpInData, int lnDataLen);
        /// <summary>
        /// Has the same parameter list as GGZY_EncDataRuan and takes the same first five parameters
        /// as GGZY_EncDataEx and GGZY_AsymEncDataEx. Only the DispId decides which native member
        /// runs.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GGZY_EncData(int phKey, [MarshalAs(UnmanagedType.BStr)] string lpEncPubKeyDer, int EncPubKeyDerLen, [MarshalAs(UnmanagedType.BStr)] string lpInData, int InDataLen);
        /// <summary>
        /// Takes no arguments and returns a string, so a null result has to be handled by the
        /// caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GGZY_GetKeyText();
        /// <summary>
        /// Same parameter shape as GGZY_DecDataRuan at DispId 52. Each string travels with a
        /// caller-supplied length that is not checked here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GGZY_DecData(int phKey, [MarshalAs(UnmanagedType.BStr)] string lpKeyText, int lpKeyTextLen, [MarshalAs(UnmanagedType.BStr)] string lpCipherText, int lpCipherTextLen);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(16)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GGZY_ReadEncDataFromKey(int phKey);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern short GGZY_WriteEncDataToKey(int phKey, [MarshalAs(UnmanagedType.BStr)] string wEncData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(18)]
        public virtual extern short GGZY_CreatFile(int phKey, [MarshalAs(UnmanagedType.BStr)] string sFileName, int sFileLen);
        /// <summary>
        /// The length int comes before the data string here, whereas most other methods put it
        /// after the string it measures. A positional mix-up would still compile when both values
        /// are typed to match.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(19)]
        public virtual extern short GGZY_WriteFile(int phKey, [MarshalAs(UnmanagedType.BStr)] string sFileName, int lpWdataLen, [MarshalAs(UnmanagedType.BStr)] string lpWdata, short iDataType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GGZY_ReadFile(int phKey, [MarshalAs(UnmanagedType.BStr)] string sFileName, short iDataType);
        /// <summary>
        /// The short result limits any reported value to at most 32767.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(23)]
        public virtual extern short GGZY_GetDataLen(short DataType);
        /// <summary>
        /// Takes no arguments, so whatever it reports comes from state kept in the native object
        /// between calls, since this class holds none.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(24)]
        public virtual extern int GGZY_GetErrorCode();
        /// <summary>
        /// Passes two path strings and a short by value; the outcome comes back only as the short
        /// result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(25)]
        public virtual extern short GGZY_Rar([MarshalAs(UnmanagedType.BStr)] string wSFileName, [MarshalAs(UnmanagedType.BStr)] string wDFileName, short RarType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(26)]
        public virtual extern short GGZY_ReadCertDataToFile(int phKey, short CertType, [MarshalAs(UnmanagedType.BStr)] string wCertFileName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(27)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GGZY_ReadOutFile([MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// The explicit InDataLen is sent as written alongside the BSTR, which carries its own
        /// length prefix.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(28)]
        public virtual extern short GGZY_WriteOutFile([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string InData, int InDataLen);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(29)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GGZY_GetSignPic([MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(31)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GGZY_ZCHash([MarshalAs(UnmanagedType.BStr)] string oriString);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(32)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GGZY_ReadIniFile([MarshalAs(UnmanagedType.BStr)] string lpFileName, [MarshalAs(UnmanagedType.BStr)] string LpAppName, [MarshalAs(UnmanagedType.BStr)] string LpKeyName);
        /// <summary>
        /// Takes the encrypted file path before the decrypted one. GGZY_EncFile below takes them in
        /// the opposite order, so copying an argument list from one method to the other swaps the
        /// files.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(33)]
        public virtual extern short GGZY_DecFile(int phKey, [MarshalAs(UnmanagedType.BStr)] string lpKeyText, int lpKeyTextLen, [MarshalAs(UnmanagedType.BStr)] string lpEncFile, [MarshalAs(UnmanagedType.BStr)] string lpDecFile);
        /// <summary>
        /// The order here is lpDecFile then lpEncFile, the reverse of GGZY_DecFile.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(34)]
        public virtual extern short GGZY_EncFile(int phKey, [MarshalAs(UnmanagedType.BStr)] string lpKeyText, int lpKeyTextLen, [MarshalAs(UnmanagedType.BStr)] string lpDecFile, [MarshalAs(UnmanagedType.BStr)] string lpEncFile);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(36)]
        public virtual extern short GGZY_JiemiFile(int phKey, [MarshalAs(UnmanagedType.BStr)] string sFileName, [MarshalAs(UnmanagedType.BStr)] string DFileName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(37)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GGZY_ReadPriKeyFromKey(int phKey, short PriKeyType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(38)]
        public virtual extern short GGZY_WritePubKeyToKey(int phKey, short PubKeyType, [MarshalAs(UnmanagedType.BStr)] string pubKey, int pubkeyLen);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(39)]
        public virtual extern short GGZY_WritePriKeyToKey(int phKey, short PriKeyType, [MarshalAs(UnmanagedType.BStr)] string priKey, int prikeyLen);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(40)]
        public virtual extern short GGZY_GenRSAKeyPair(int phKey, short KeyType);
        /// <summary>
        /// Uses hKey rather than phKey for the int handle, but the name has no effect on the call.
        /// The short EnDetype selector is passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(41)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GGZY_EnDeData(int hKey, [MarshalAs(UnmanagedType.BStr)] string lpKey, [MarshalAs(UnmanagedType.BStr)] string szInData, int lpInDataLen, short EnDetype);
        /// <summary>
        /// Same signature as GGZY_EnDeData; DispId 42 instead of 41 is the only thing that
        /// separates them.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(42)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GGZY_RSAEnDeData(int hKey, [MarshalAs(UnmanagedType.BStr)] string lpKey, [MarshalAs(UnmanagedType.BStr)] string szInData, int lpInDataLen, short EnDetype);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(43)]
        public virtual extern short GGZY_WriteCertDataToKey(int phKey, [MarshalAs(UnmanagedType.BStr)] string szCertData, short CertType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(44)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GGZY_ReadSealFromKey(int phKey, [MarshalAs(UnmanagedType.BStr)] string szSealName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(45)]
        public virtual extern short GGZY_WriteSealToKey(int phKey, [MarshalAs(UnmanagedType.BStr)] string szSealName, [MarshalAs(UnmanagedType.BStr)] string wEncData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(46)]
        public virtual extern short GGZY_VertfyPIN(int phKey);
        /// <summary>
        /// Returns sbyte, a signed 8-bit value in -128..127, unlike the short results of the other
        /// verify methods. For example, a native byte of 0xFF arrives as -1.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(47)]
        public virtual extern sbyte GGZY_VerifyCertSPEC([MarshalAs(UnmanagedType.BStr)] string szCertData, short iSPEC);
        /// <summary>
        /// Also returns sbyte, so any comparison must allow for negative results.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(48)]
        public virtual extern sbyte GGZY_VerifyCertServerTime([MarshalAs(UnmanagedType.BStr)] string szCertData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(49)]
        public virtual extern sbyte GGZY_VerifyCertRootCert([MarshalAs(UnmanagedType.BStr)] string szCertData, [MarshalAs(UnmanagedType.BStr)] string szRootFileName);
        /// <summary>
        /// Takes two strings, certificate data and a file name, and returns sbyte like the two
        /// preceding methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(50)]
        public virtual extern sbyte GGZY_VerifyCertCRL([MarshalAs(UnmanagedType.BStr)] string szCertData, [MarshalAs(UnmanagedType.BStr)] string szCRLFileName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(51)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GGZY_EncDataRuan(int phKey, [MarshalAs(UnmanagedType.BStr)] string lpEncPubKeyDer, int EncPubKeyDerLen, [MarshalAs(UnmanagedType.BStr)] string lpInData, int InDataLen);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(52)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GGZY_DecDataRuan(int phKey, [MarshalAs(UnmanagedType.BStr)] string lpKeyText, int lpKeyTextLen, [MarshalAs(UnmanagedType.BStr)] string lpCipherText, int lpCipherTextLen);
        /// <summary>
        /// Keeps the GGZY_DecFile argument order, with the encrypted path first, and uses its own
        /// DispId 53.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(53)]
        public virtual extern short GGZY_DecFileRuan(int phKey, [MarshalAs(UnmanagedType.BStr)] string lpKeyText, int lpKeyTextLen, [MarshalAs(UnmanagedType.BStr)] string lpEncFile, [MarshalAs(UnmanagedType.BStr)] string lpDecFile);
        /// <summary>
        /// Keeps the GGZY_EncFile argument order, with the decrypted path first.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(54)]
        public virtual extern short GGZY_EncFileRuan(int phKey, [MarshalAs(UnmanagedType.BStr)] string lpKeyText, int lpKeyTextLen, [MarshalAs(UnmanagedType.BStr)] string lpDecFile, [MarshalAs(UnmanagedType.BStr)] string lpEncFile);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(56)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GGZY_DeEnDataStr(int phKey, short DeEntype, [MarshalAs(UnmanagedType.BStr)] string szCipherText);
        /// <summary>
        /// Returns an int, like GGZY_GetTotalSpace at DispId 80, which gives values up to
        /// 2147483647.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(58)]
        public virtual extern int GGZY_GetFreeSpace(int phKey);
        /// <summary>
        /// Both strings are marshalled as separate BSTRs. A null for either one goes across as a
        /// null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(60)]
        public virtual extern short GGZY_ChangePIN(int phKey, [MarshalAs(UnmanagedType.BStr)] string szOldPWD, [MarshalAs(UnmanagedType.BStr)] string szNewPWD);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(61)]
        public virtual extern short GGZY_ExportPfx(int phKey, [MarshalAs(UnmanagedType.BStr)] string szPWD, [MarshalAs(UnmanagedType.BStr)] string szPfxFile, short type);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(62)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GGZY_MakePKCS7Sign(int phKey, [MarshalAs(UnmanagedType.BStr)] string szData, short type);
        /// <summary>
        /// The requested length is a short, so a caller cannot ask for more than 32767.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(63)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GGZY_GenRandom(int phKey, short len);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(64)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GGZY_StringToHex([MarshalAs(UnmanagedType.BStr)] string szData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(65)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GGZY_HexToString([MarshalAs(UnmanagedType.BStr)] string szData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(66)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GGZY_GetCert(int phKey);
        /// <summary>
        /// Sends six strings and then two ints strictly by position. Swapping any two of the
        /// strings still compiles and reaches native code with the fields exchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(67)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GGZY_MakeCertReq(int phKey, [MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string Mail, [MarshalAs(UnmanagedType.BStr)] string Depart, [MarshalAs(UnmanagedType.BStr)] string Company, [MarshalAs(UnmanagedType.BStr)] string City, [MarshalAs(UnmanagedType.BStr)] string Province, int oldSignKey, int oldEncKey);
        /// <summary>
        /// Returns a short, while the matching GGZY_GetCert and GGZY_DownCert return strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(68)]
        public virtual extern short GGZY_WriteCert(int phKey, [MarshalAs(UnmanagedType.BStr)] string szCert);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(69)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GGZY_DownCert(int phKey);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(70)]
        public virtual extern short GGZY_DelSeal(int phKey, [MarshalAs(UnmanagedType.BStr)] string szSealName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(75)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GGZY_ReadCertOidInfoFromKey(int phKey, short CertType, [MarshalAs(UnmanagedType.BStr)] string Oid);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(76)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GGZY_ReadCertOidInfoFromStr([MarshalAs(UnmanagedType.BStr)] string wCertData, [MarshalAs(UnmanagedType.BStr)] string Oid);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(77)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GGZY_ReadCertOidInfoFromFile([MarshalAs(UnmanagedType.BStr)] string CertFileName, [MarshalAs(UnmanagedType.BStr)] string Oid);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(80)]
        public virtual extern int GGZY_GetTotalSpace(int phKey);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(81)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GGZY_GetVenderName(int phKey);
        /// <summary>
        /// Returns an int, like GGZY_FreeFun. Neither clears anything in managed code, because the
        /// class holds no handle of its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(82)]
        public virtual extern int GGZY_DisConnect(int phKey);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(83)]
        public virtual extern int GGZY_GetPinStatus(int phKey);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(84)]
        public virtual extern int GGZY_FreeFun(int phKey);
        /// <summary>
        /// InfoType is an int here, while GGZY_GetSealInfo below uses short selectors.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(85)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GGZY_DecSealInfo([MarshalAs(UnmanagedType.BStr)] string SealInfo, int InfoType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(86)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GGZY_GetSealInfo([MarshalAs(UnmanagedType.BStr)] string CertData, short CertType, short type);
        /// <summary>
        /// Same parameter and return types as GGZY_SetVenderID, but it goes to DispId 87.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(87)]
        public virtual extern short GGZY_GetVenderID(short Kid);
        /// <summary>
        /// Neither this method nor GGZY_GetSealFromKey takes an int handle; both work only from the
        /// CertData string and a short type.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(88)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GGZY_GetSealFromFile([MarshalAs(UnmanagedType.BStr)] string CertData, short CertType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(89)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GGZY_GetSealFromKey([MarshalAs(UnmanagedType.BStr)] string CertData, short CertType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(90)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GGZY_DigitalEnvelope(int phKey, [MarshalAs(UnmanagedType.BStr)] string Data, short type);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(91)]
        public virtual extern short GGZY_DelFile(int phKey, [MarshalAs(UnmanagedType.BStr)] string szFileName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(92)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GGZY_SupMfrs();
        /// <summary>
        /// Identifies its target by a string, szKeyID, rather than by the int handle used
        /// elsewhere. The two GMSeal methods that follow do the same.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(111)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GGZY_ReadGMSealData([MarshalAs(UnmanagedType.BStr)] string szKeyID);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(112)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GGZY_ReadGMSealList([MarshalAs(UnmanagedType.BStr)] string szKeyID);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(113)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GGZY_ReadGMSealDataEx([MarshalAs(UnmanagedType.BStr)] string szSealID, [MarshalAs(UnmanagedType.BStr)] string szKeyID);
        /// <summary>
        /// Takes no arguments and returns an int straight from the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(114)]
        public virtual extern int GGZY_GetKeyNumber();
        /// <summary>
        /// Same parameter list as GGZY_EncDataEx; DispId 115 instead of 78 selects a different
        /// native member.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(115)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GGZY_AsymEncDataEx(int phKey, [MarshalAs(UnmanagedType.BStr)] string lpEncPubKeyDer, int EncPubKeyDerLen, [MarshalAs(UnmanagedType.BStr)] string lpInData, int InDataLen, short iDataTyp);
        /// <summary>
        /// Unlike GGZY_DecData, it takes no key text and length pair, only the cipher text, its
        /// length and a short data type.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(116)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GGZY_AsymDecDataEx(int phKey, [MarshalAs(UnmanagedType.BStr)] string lpCipherText, int lpCipherTextLen, short iDataType);
    }
}
