/*
 * Declares, for managed code, a late-bound COM dispatch interface whose members are reached
 * through IDispatch by number rather than by name. Each member pairs a DispId with a signature.
 * The runtime packs the arguments, invokes the component under that number, and converts the
 * result back, with every string crossing as a BSTR. No state lives on the managed side. Many
 * methods return an int and most take an int phKey, but what those numbers mean, and any call
 * order the component needs, is decided inside the component and not by this declaration.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GGZYKeyOcxLib
{
    /// <summary>
    /// ComImport with InternalCall members means the runtime, not managed IL, supplies every body.
    /// Casting a COM object to this interface queries it for the Guid above, so a different Guid
    /// makes that cast fail. InterfaceIsIDispatch makes every call go through IDispatch::Invoke
    /// using the DispId on each member, so reordering members here is harmless, while changing a
    /// DispId calls a different method.
    /// </summary>
    [ComImport, Guid("F5BF61F4-16FD-4EBD-B032-5E6641426282"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DGGZYKeyOcx
    {
        /// <summary>
        /// Every member carries the same two MethodImpl flags. InternalCall marks the body as
        /// runtime-provided, and PreserveSig keeps the signature exactly as declared. Dispatch
        /// numbering starts at 1 here.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short GGZY_SetVenderID(short Kid);
        /// <summary>
        /// Takes no arguments and returns a 16-bit short, so it can report only values in the range
        /// -32768..32767.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short GGZY_CheckKey();
        /// <summary>
        /// Both arguments are 32-bit ints passed by value. The PIN goes in as an int here, whereas
        /// GGZY_Connect1 at DispId 0x3b takes its password as a BSTR. The two are separate dispatch
        /// entries.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        int GGZY_Connect(int dwKeyIndex, int MastPIN);
        /// <summary>
        /// For each BStr return, the runtime turns the BSTR the component hands back into a managed
        /// string and releases the BSTR, so callers never free it themselves.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GGZY_ReadKeyID(int phKey);
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short GGZY_VerifyTZSign(int phKey);
        /// <summary>
        /// PubKeyType is a short here, yet CertType is an int in GGZY_ReadCertFromKey and a short
        /// in GGZY_ReadCertInfoFromKey. Each value must fit the width its own member declares.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GGZY_ReadPubKeyFromKey(int phKey, short PubKeyType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GGZY_ReadCertFromKey(int phKey, int CertType);
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GGZY_ReadCertInfoFromKey(int phKey, short CertType, short InfoType);
        /// <summary>
        /// Takes certificate data as a string rather than an int phKey. Together with the file-name
        /// form below, this gives three sources for the same InfoType query.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GGZY_ReadCertInfoFromStr([MarshalAs(UnmanagedType.BStr)] string wCertData, short InfoType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GGZY_ReadCerInfoFromFile([MarshalAs(UnmanagedType.BStr)] string CertFileName, short InfoType);
        /// <summary>
        /// The BSTR already carries its own length, and lnDataLen travels as a separate int. The
        /// marshaler does not compare the two, so keeping them consistent is the caller's job.
        /// </summary>
        [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GGZY_GenSignInfo(int phKey, [MarshalAs(UnmanagedType.BStr)] string lpInData, int lnDataLen);
        /// <summary>
        /// Takes three string-and-length pairs, all by position. Each length is an independent int
        /// and is never derived from its string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(12)]
        short GGZY_VerifySignInfo(int phKey, [MarshalAs(UnmanagedType.BStr)] string lpSignerPubKey, int signerPubKeyLen, [MarshalAs(UnmanagedType.BStr)] string lpSignedData, int signedDataLen, [MarshalAs(UnmanagedType.BStr)] string lpOriginalData, int originalDatalen);
        /// <summary>
        /// Same pattern as the signing calls: one key-related string with its length, then the
        /// input string with its length, in that order.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GGZY_EncData(int phKey, [MarshalAs(UnmanagedType.BStr)] string lpEncPubKeyDer, int EncPubKeyDerLen, [MarshalAs(UnmanagedType.BStr)] string lpInData, int InDataLen);
        [DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GGZY_GetKeyText();
        /// <summary>
        /// Mirrors GGZY_EncData's parameter shape, with a key-text pair followed by a cipher-text
        /// pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(15)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GGZY_DecData(int phKey, [MarshalAs(UnmanagedType.BStr)] string lpKeyText, int lpKeyTextLen, [MarshalAs(UnmanagedType.BStr)] string lpCipherText, int lpCipherTextLen);
        /// <summary>
        /// 0x10 is 16, so numbering continues directly from DispId 15 above despite the switch to
        /// hex.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x10)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GGZY_ReadEncDataFromKey(int phKey);
        [DispId(0x11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short GGZY_WriteEncDataToKey(int phKey, [MarshalAs(UnmanagedType.BStr)] string wEncData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x12)]
        short GGZY_CreatFile(int phKey, [MarshalAs(UnmanagedType.BStr)] string sFileName, int sFileLen);
        /// <summary>
        /// Here the length comes before the data string, the reverse of most members. Dispatch
        /// passes arguments by position, so this order must match the component's own.
        /// </summary>
        [DispId(0x13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short GGZY_WriteFile(int phKey, [MarshalAs(UnmanagedType.BStr)] string sFileName, int lpWdataLen, [MarshalAs(UnmanagedType.BStr)] string lpWdata, short iDataType);
        /// <summary>
        /// DispId(20) is 0x14, written in decimal; it follows 0x13. The next member jumps to 0x17,
        /// so DispIds are not sequential and cannot be worked out from a member's position.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GGZY_ReadFile(int phKey, [MarshalAs(UnmanagedType.BStr)] string sFileName, short iDataType);
        /// <summary>
        /// Returns a short, so any length it reports is limited to 32767.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x17)]
        short GGZY_GetDataLen(short DataType);
        /// <summary>
        /// Takes no arguments, so whatever it reports can only come from state held by the
        /// component object between calls.
        /// </summary>
        [DispId(0x18), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GGZY_GetErrorCode();
        /// <summary>
        /// Takes two file names and a short mode, with no phKey.
        /// </summary>
        [DispId(0x19), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short GGZY_Rar([MarshalAs(UnmanagedType.BStr)] string wSFileName, [MarshalAs(UnmanagedType.BStr)] string wDFileName, short RarType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1a)]
        short GGZY_ReadCertDataToFile(int phKey, short CertType, [MarshalAs(UnmanagedType.BStr)] string wCertFileName);
        /// <summary>
        /// Works on a file name only, with no phKey argument, and returns the result as a string.
        /// </summary>
        [DispId(0x1b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GGZY_ReadOutFile([MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Data and its length are passed separately, as elsewhere; the length is not taken from
        /// the string.
        /// </summary>
        [DispId(0x1c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short GGZY_WriteOutFile([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string InData, int InDataLen);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1d)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GGZY_GetSignPic([MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// Numbering jumps from 0x1d to 0x1f; no member here uses 0x1e.
        /// </summary>
        [DispId(0x1f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GGZY_ZCHash([MarshalAs(UnmanagedType.BStr)] string oriString);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x20)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GGZY_ReadIniFile([MarshalAs(UnmanagedType.BStr)] string lpFileName, [MarshalAs(UnmanagedType.BStr)] string LpAppName, [MarshalAs(UnmanagedType.BStr)] string LpKeyName);
        /// <summary>
        /// GGZY_DecFile and GGZY_EncFile have the same types, but their two file-name parameters
        /// appear in opposite order. Arguments reused between the two calls must be swapped.
        /// </summary>
        [DispId(0x21), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short GGZY_DecFile(int phKey, [MarshalAs(UnmanagedType.BStr)] string lpKeyText, int lpKeyTextLen, [MarshalAs(UnmanagedType.BStr)] string lpEncFile, [MarshalAs(UnmanagedType.BStr)] string lpDecFile);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x22)]
        short GGZY_EncFile(int phKey, [MarshalAs(UnmanagedType.BStr)] string lpKeyText, int lpKeyTextLen, [MarshalAs(UnmanagedType.BStr)] string lpDecFile, [MarshalAs(UnmanagedType.BStr)] string lpEncFile);
        [DispId(0x23), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short GGZY_VerifyOutSignInfo(int phKey, [MarshalAs(UnmanagedType.BStr)] string lpSignerPubKey, int signerPubKeyLen, [MarshalAs(UnmanagedType.BStr)] string lpSignedData, int signedDataLen, [MarshalAs(UnmanagedType.BStr)] string lpOriginalData, int originalDatalen);
        /// <summary>
        /// Takes two file names plus phKey, with no key-text pair, unlike GGZY_DecFile.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x24)]
        short GGZY_JiemiFile(int phKey, [MarshalAs(UnmanagedType.BStr)] string sFileName, [MarshalAs(UnmanagedType.BStr)] string DFileName);
        [DispId(0x25), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GGZY_ReadPriKeyFromKey(int phKey, short PriKeyType);
        /// <summary>
        /// The public and private key writers at 0x26 and 0x27 share one shape: phKey, a short
        /// type, a key string and its length.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x26)]
        short GGZY_WritePubKeyToKey(int phKey, short PubKeyType, [MarshalAs(UnmanagedType.BStr)] string pubKey, int pubkeyLen);
        [DispId(0x27), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short GGZY_WritePriKeyToKey(int phKey, short PriKeyType, [MarshalAs(UnmanagedType.BStr)] string priKey, int prikeyLen);
        /// <summary>
        /// DispId(40) is 0x28, placing it between 0x27 and 0x29.
        /// </summary>
        [DispId(40), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short GGZY_GenRSAKeyPair(int phKey, short KeyType);
        /// <summary>
        /// This member and the RSA variant below name their first parameter hKey instead of phKey
        /// and share an identical parameter list, telling them apart only by DispId (0x29 vs 0x2a).
        /// </summary>
        [DispId(0x29), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GGZY_EnDeData(int hKey, [MarshalAs(UnmanagedType.BStr)] string lpKey, [MarshalAs(UnmanagedType.BStr)] string szInData, int lpInDataLen, short EnDetype);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2a)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GGZY_RSAEnDeData(int hKey, [MarshalAs(UnmanagedType.BStr)] string lpKey, [MarshalAs(UnmanagedType.BStr)] string szInData, int lpInDataLen, short EnDetype);
        /// <summary>
        /// Unlike most members, the data string here precedes the short type argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2b)]
        short GGZY_WriteCertDataToKey(int phKey, [MarshalAs(UnmanagedType.BStr)] string szCertData, short CertType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2c)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GGZY_ReadSealFromKey(int phKey, [MarshalAs(UnmanagedType.BStr)] string szSealName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2d)]
        short GGZY_WriteSealToKey(int phKey, [MarshalAs(UnmanagedType.BStr)] string szSealName, [MarshalAs(UnmanagedType.BStr)] string wEncData);
        /// <summary>
        /// The name is spelled as declared; renaming it on the managed side does not matter to
        /// dispatch, which uses DispId 0x2e.
        /// </summary>
        [DispId(0x2e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short GGZY_VertfyPIN(int phKey);
        /// <summary>
        /// These four certificate checks return sbyte, a signed 8-bit value limited to -128..127.
        /// </summary>
        [DispId(0x2f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        sbyte GGZY_VerifyCertSPEC([MarshalAs(UnmanagedType.BStr)] string szCertData, short iSPEC);
        [DispId(0x30), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        sbyte GGZY_VerifyCertServerTime([MarshalAs(UnmanagedType.BStr)] string szCertData);
        [DispId(0x31), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        sbyte GGZY_VerifyCertRootCert([MarshalAs(UnmanagedType.BStr)] string szCertData, [MarshalAs(UnmanagedType.BStr)] string szRootFileName);
        [DispId(0x32), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        sbyte GGZY_VerifyCertCRL([MarshalAs(UnmanagedType.BStr)] string szCertData, [MarshalAs(UnmanagedType.BStr)] string szCRLFileName);
        /// <summary>
        /// DispIds 0x33 to 0x36 repeat the parameter lists of GGZY_EncData, GGZY_DecData,
        /// GGZY_DecFile and GGZY_EncFile exactly. Only the DispId decides which entry runs.
        /// </summary>
        [DispId(0x33), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GGZY_EncDataRuan(int phKey, [MarshalAs(UnmanagedType.BStr)] string lpEncPubKeyDer, int EncPubKeyDerLen, [MarshalAs(UnmanagedType.BStr)] string lpInData, int InDataLen);
        [DispId(0x34), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GGZY_DecDataRuan(int phKey, [MarshalAs(UnmanagedType.BStr)] string lpKeyText, int lpKeyTextLen, [MarshalAs(UnmanagedType.BStr)] string lpCipherText, int lpCipherTextLen);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x35)]
        short GGZY_DecFileRuan(int phKey, [MarshalAs(UnmanagedType.BStr)] string lpKeyText, int lpKeyTextLen, [MarshalAs(UnmanagedType.BStr)] string lpEncFile, [MarshalAs(UnmanagedType.BStr)] string lpDecFile);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x36)]
        short GGZY_EncFileRuan(int phKey, [MarshalAs(UnmanagedType.BStr)] string lpKeyText, int lpKeyTextLen, [MarshalAs(UnmanagedType.BStr)] string lpDecFile, [MarshalAs(UnmanagedType.BStr)] string lpEncFile);
        /// <summary>
        /// Numbering skips from 0x36 to 0x38 and later from 0x38 to 0x3a.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x38)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GGZY_DeEnDataStr(int phKey, short DeEntype, [MarshalAs(UnmanagedType.BStr)] string szCipherText);
        /// <summary>
        /// Returns a 32-bit int, as does GGZY_GetTotalSpace at DispId 80.
        /// </summary>
        [DispId(0x3a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GGZY_GetFreeSpace(int phKey);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3b)]
        int GGZY_Connect1(int dwKeyIndex, [MarshalAs(UnmanagedType.BStr)] string szPWD);
        /// <summary>
        /// DispId(60) is 0x3c, continuing from 0x3b. Both passwords cross as BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(60)]
        short GGZY_ChangePIN(int phKey, [MarshalAs(UnmanagedType.BStr)] string szOldPWD, [MarshalAs(UnmanagedType.BStr)] string szNewPWD);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3d)]
        short GGZY_ExportPfx(int phKey, [MarshalAs(UnmanagedType.BStr)] string szPWD, [MarshalAs(UnmanagedType.BStr)] string szPfxFile, short type);
        [DispId(0x3e), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GGZY_MakePKCS7Sign(int phKey, [MarshalAs(UnmanagedType.BStr)] string szData, short type);
        /// <summary>
        /// The requested length is a short, so it cannot exceed 32767.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x3f)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GGZY_GenRandom(int phKey, short len);
        /// <summary>
        /// This conversion and its inverse below take and return plain strings with no phKey.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x40)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GGZY_StringToHex([MarshalAs(UnmanagedType.BStr)] string szData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x41)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GGZY_HexToString([MarshalAs(UnmanagedType.BStr)] string szData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x42)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GGZY_GetCert(int phKey);
        /// <summary>
        /// Passes six strings, then two ints by value, strictly by position. Swapping two strings
        /// still compiles but sends each value to the wrong slot.
        /// </summary>
        [DispId(0x43), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GGZY_MakeCertReq(int phKey, [MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string Mail, [MarshalAs(UnmanagedType.BStr)] string Depart, [MarshalAs(UnmanagedType.BStr)] string Company, [MarshalAs(UnmanagedType.BStr)] string City, [MarshalAs(UnmanagedType.BStr)] string Province, int oldSignKey, int oldEncKey);
        [DispId(0x44), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short GGZY_WriteCert(int phKey, [MarshalAs(UnmanagedType.BStr)] string szCert);
        [DispId(0x45), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GGZY_DownCert(int phKey);
        /// <summary>
        /// DispId(70) is 0x46; the next member uses 0x48, so 0x47 is not declared here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(70)]
        short GGZY_DelSeal(int phKey, [MarshalAs(UnmanagedType.BStr)] string szSealName);
        /// <summary>
        /// The two ref ints are passed by reference, so any value the component writes into them is
        /// copied back into the caller's variables after the call. bPubKey and bPriKey are plain
        /// ints passed by value.
        /// </summary>
        [DispId(0x48), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short GGZY_GenRSAKeyPairEx(int phKey, short KeyType, int bPubKey, ref int lPubKeylen, int bPriKey, ref int lPriKeylen);
        /// <summary>
        /// Returns only a short, not a string. Its parameter list matches GGZY_DecData.
        /// </summary>
        [DispId(0x49), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short GGZY_UnWarpRSA(int phKey, [MarshalAs(UnmanagedType.BStr)] string lpKeyText, int lpKeyTextLen, [MarshalAs(UnmanagedType.BStr)] string lpCipherText, int lpCipherTextLen);
        /// <summary>
        /// The Ex members add a trailing short data-type argument to the parameter list of the base
        /// member they are named after.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x4a)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GGZY_GenSignInfoEx(int phKey, [MarshalAs(UnmanagedType.BStr)] string lpInData, int lnDataLen, short iDataType);
        /// <summary>
        /// The OID variants at 0x4b to 0x4d take the OID as a string, where the older info readers
        /// use a short InfoType.
        /// </summary>
        [DispId(0x4b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GGZY_ReadCertOidInfoFromKey(int phKey, short CertType, [MarshalAs(UnmanagedType.BStr)] string Oid);
        [DispId(0x4c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GGZY_ReadCertOidInfoFromStr([MarshalAs(UnmanagedType.BStr)] string wCertData, [MarshalAs(UnmanagedType.BStr)] string Oid);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x4d)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GGZY_ReadCertOidInfoFromFile([MarshalAs(UnmanagedType.BStr)] string CertFileName, [MarshalAs(UnmanagedType.BStr)] string Oid);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x4e)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GGZY_EncDataEx(int phKey, [MarshalAs(UnmanagedType.BStr)] string lpEncPubKeyDer, int EncPubKeyDerLen, [MarshalAs(UnmanagedType.BStr)] string lpInData, int InDataLen, short iDataTyp);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x4f)]
        short GGZY_VerifySignInfoEx(int phKey, [MarshalAs(UnmanagedType.BStr)] string lpSignerPubKey, int signerPubKeyLen, [MarshalAs(UnmanagedType.BStr)] string lpSignedData, int signedDataLen, [MarshalAs(UnmanagedType.BStr)] string lpOriginalData, int originalDatalen, short iDataType);
        /// <summary>
        /// DispId(80) is 0x50.
        /// </summary>
        [DispId(80), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GGZY_GetTotalSpace(int phKey);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x51)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GGZY_GetVenderName(int phKey);
        /// <summary>
        /// Returns an int; most members that take phKey and return a status use short instead.
        /// </summary>
        [DispId(0x52), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GGZY_DisConnect(int phKey);
        [DispId(0x53), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GGZY_GetPinStatus(int phKey);
        [DispId(0x54), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GGZY_FreeFun(int phKey);
        /// <summary>
        /// InfoType is an int here, while the other info readers take a short.
        /// </summary>
        [DispId(0x55), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GGZY_DecSealInfo([MarshalAs(UnmanagedType.BStr)] string SealInfo, int InfoType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x56)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GGZY_GetSealInfo([MarshalAs(UnmanagedType.BStr)] string CertData, short CertType, short type);
        /// <summary>
        /// Has the same signature as GGZY_SetVenderID at DispId 1, a short in and a short out.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x57)]
        short GGZY_GetVenderID(short Kid);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x58)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GGZY_GetSealFromFile([MarshalAs(UnmanagedType.BStr)] string CertData, short CertType);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x59)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GGZY_GetSealFromKey([MarshalAs(UnmanagedType.BStr)] string CertData, short CertType);
        /// <summary>
        /// DispId(90) is 0x5a.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(90)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GGZY_DigitalEnvelope(int phKey, [MarshalAs(UnmanagedType.BStr)] string Data, short type);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x5b)]
        short GGZY_DelFile(int phKey, [MarshalAs(UnmanagedType.BStr)] string szFileName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x5c)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GGZY_SupMfrs();
        /// <summary>
        /// Numbering jumps from 0x5c to 0x69.
        /// </summary>
        [DispId(0x69), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GGZY_VerifyDigitalEnvelope([MarshalAs(UnmanagedType.BStr)] string envelopeData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6a)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GGZY_MakeDigitalEnvelope(int phKey, [MarshalAs(UnmanagedType.BStr)] string Data, [MarshalAs(UnmanagedType.BStr)] string encCert, short type);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6b)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GGZY_GetDigitalEnvelopeInfo(int phKey, [MarshalAs(UnmanagedType.BStr)] string Data, short type);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6c)]
        int GGZY_Detection(short DetectID);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x6d)]
        short GGZY_GetTradeArea([MarshalAs(UnmanagedType.BStr)] string AreaID);
        /// <summary>
        /// DispId(110) is 0x6e, continuing the 0x69-onward run.
        /// </summary>
        [DispId(110), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        short GGZY_CheckUSKEY([MarshalAs(UnmanagedType.BStr)] string DllPath);
        /// <summary>
        /// The seal readers at 0x6f to 0x71 identify their target by string IDs rather than by an
        /// int phKey.
        /// </summary>
        [DispId(0x6f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GGZY_ReadGMSealData([MarshalAs(UnmanagedType.BStr)] string szKeyID);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x70)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GGZY_ReadGMSealList([MarshalAs(UnmanagedType.BStr)] string szKeyID);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x71)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GGZY_ReadGMSealDataEx([MarshalAs(UnmanagedType.BStr)] string szSealID, [MarshalAs(UnmanagedType.BStr)] string szKeyID);
        /// <summary>
        /// Takes no arguments and returns an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x72)]
        int GGZY_GetKeyNumber();
        [DispId(0x73), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GGZY_AsymEncDataEx(int phKey, [MarshalAs(UnmanagedType.BStr)] string lpEncPubKeyDer, int EncPubKeyDerLen, [MarshalAs(UnmanagedType.BStr)] string lpInData, int InDataLen, short iDataTyp);
        /// <summary>
        /// Unlike GGZY_DecData, it takes no key-text pair: only phKey, the cipher text with its
        /// length, and a short data type.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x74)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GGZY_AsymDecDataEx(int phKey, [MarshalAs(UnmanagedType.BStr)] string lpCipherText, int lpCipherTextLen, short iDataType);
    }
}
