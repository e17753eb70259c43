using System;
using System.Runtime.InteropServices;

// The native functions and codes of the PKI library that the Weltano.Pki classes call. The library and
// its headers (weltano_pki_*.h, e.g. the weltano_pki_msg.h that Jwt names) are not in the tree: each
// declaration follows its call sites (argument types, ref/out, the result as the callers use it), and
// the codes below are worked out from the callers where the tree shows them.
namespace Weltano.Pki
{
    internal static partial class Interop
    {
        internal const string DllName = "weltano_pki.dll";

        // Results: 1 is success throughout (the callers check "!= 1" and these names alike).
        internal const int ERR_OK = 1;
        internal const int PKI_OK = 1;
        internal const int PKI_FALSE = 0;
        // A zero handle, as Certificate, PublicKey and KeyPair report it (-2).
        internal const int PKI_ERROR_INVALID_PARAMETER = -2;
        // A wrong PIN: WeltanoPKICertVerifyUserPIN keeps the retry count only for -5.
        internal const int PKI_ERROR_PWD_VERIFY_FAIL = -5;
        // Nothing there: WeltanoPKIMsgTimeStampGetNonce answers -7 when the token holds no nonce.
        internal const int ERR_NOT_FOUND = -7;
        // The JWT helper checks ERR_NOT_FOUND where the JWS and JWE helpers check this, for the same empty header.
        internal const int ERR_JOSE_NO_HEADER = ERR_NOT_FOUND;
        // A bad algorithm, as the JWT MAC helper reports it (-9).
        internal const int ERR_BAD_PARAMETER = -9;

        // RFC 3161 PKIStatus values of a time-stamp response.
        internal const int TS_STATUS_TS_GRANTED = 0;
        internal const int TS_STATUS_TS_GRANTED_WITH_MODS = 1;

        // JWS algorithms as the library names them: its own signature and MAC ids (ToCJwsAlgorithm maps
        // JWSAlgorithmSM2 to 25, SignatureAlgorithmSm3withSm2, and JWSAlgorithmHmacSm3 to 0x100000,
        // MacAlgorithmHmacSm3); RSA-PSS is 22, the PSS code the key helpers pass.
        internal const int JWS_TYPE_SIGN = 1;
        internal const int JWS_HMAC_SHA256 = Algorithm.MacAlgorithmHmacSha256;
        internal const int JWS_HMAC_SHA384 = Algorithm.MacAlgorithmHmacSha384;
        internal const int JWS_HMAC_SHA512 = Algorithm.MacAlgorithmHmacSha512;
        internal const int JWS_RS256 = Algorithm.SignatureAlgorithmSha256withRsa;
        internal const int JWS_RS384 = Algorithm.SignatureAlgorithmSha384withRsa;
        internal const int JWS_RS512 = Algorithm.SignatureAlgorithmSha512withRsa;
        internal const int JWS_ES256 = Algorithm.SignatureAlgorithmEcdsawithSha256;
        internal const int JWS_ES384 = Algorithm.SignatureAlgorithmEcdsawithSha384;
        internal const int JWS_ES512 = Algorithm.SignatureAlgorithmEcdsawithSha512;
        internal const int JWS_RSA_PSS = Algorithm.SignatureAlgorithmRsaPss;
        internal const int WeltanoPKI_CRYPTO_HASH_SHA256 = Algorithm.HashAlgorithmSha256;
        internal const int WeltanoPKI_CRYPTO_HASH_SHA384 = Algorithm.HashAlgorithmSha384;
        internal const int WeltanoPKI_CRYPTO_HASH_SHA512 = Algorithm.HashAlgorithmSha512;
        internal const int WeltanoPKI_CRYPTO_MGF1_SHA256 = Algorithm.MgfAlgorithmPkcs1Mgf1Sha256;
        internal const int WeltanoPKI_CRYPTO_MGF1_SHA384 = Algorithm.MgfAlgorithmPkcs1Mgf1Sha384;
        internal const int WeltanoPKI_CRYPTO_MGF1_SHA512 = Algorithm.MgfAlgorithmPkcs1Mgf1Sha512;

        [DllImport(DllName)]
        internal static extern int WeltanoPKIAppCertDecrypt(IntPtr cert, byte[] cipherText, int length, out IntPtr clearPtr, out int clearTextLen);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIAppCertEncrypt(IntPtr cert, byte[] clearText, int length, out IntPtr cipherPtr, out int cipherLen);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIAppCertGetKeypair(IntPtr cert, byte[] bpwd, out IntPtr keypairPtr);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKIAppCertGetStringExtension(IntPtr cert, byte[] bExtOid);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIAppDeviceGetDeviceId(out IntPtr devIdArrayPtr, out int devNum);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIAppDeviceIsDeviceConnent();

        [DllImport(DllName)]
        internal static extern int WeltanoPKIAppDeviceVerifyPwd(byte[] bid, byte[] bpwd, out int retryNum);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIAppEnvelopedDataDecrypt(byte[] cipherText, int length, out IntPtr clearPtr, out int clearTextLen, out IntPtr hEnvelopedData);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIAppEnvelopedDataDecryptPostCheck(IntPtr handle);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIAppEnvelopedDataEncrypt(IntPtr cert, byte[] clearText, int length, out IntPtr envelopedDataPtr, out int envelopedDataLen, out IntPtr hEnvelopedData);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKIAppGetUserCert(int type, IntPtr bCondition);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKIAppGetUserCert(int type, byte[] bCondition);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKIAppGetVersionInfo();

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKIAppNewEnvelopedDataDecryptHandle();

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKIAppNewEnvelopedDataEncryptHandle();

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKIAppNewSignedDataVerifyHandle();

        [DllImport(DllName)]
        internal static extern int WeltanoPKIAppSign(IntPtr cert, byte[] tbs, int length, out IntPtr signPtr, out int signLen);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIAppSignedDataApplySignConfig(IntPtr handle);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIAppSignedDataAttachTimeStamp(IntPtr hSignedData, out IntPtr signDataPtr, out int signDataLen);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIAppSignedDataSign(IntPtr cert, int arg2, byte[] tbs, int length, out IntPtr signDataPtr, out int signDataLen, out IntPtr hSignedData);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIAppSignedDataVerify(IntPtr arg1, byte[] tbs, int length, byte[] signature, int signatureLength, out IntPtr h);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIAppSignedDataVerifyPostCheck(IntPtr handle);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIAppTimeStampGetToken(byte[] data, int length, out IntPtr timeStampTokenPtr, out int timeStampTokenLen, out IntPtr hTimeStamp);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKIAppTimeStampVerifyToken(byte[] data, int length, byte[] token, int tokenLength, out IntPtr tmp);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIAppVerify(IntPtr handle, byte[] tbs, int length, byte[] signature, int signatureLength);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertAddStoreCert(IntPtr handle, IntPtr cert);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertCRLVerifyCert(IntPtr hCert, byte[] crl, int length, IntPtr utf8Time, out int status, out IntPtr revokeInfo);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertCRLVerifyCert(IntPtr hCert, byte[] crl, int length, byte[] utf8Time, out int status, out IntPtr revokeInfo);

        [DllImport(DllName)]
        internal static extern void WeltanoPKICertCloseStore(IntPtr handle);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertDeleteStoreCert(IntPtr handle, IntPtr cert);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICertDupCert(IntPtr handle);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertEqual(IntPtr handle, IntPtr obj);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertExportP7c(IntPtr store, out IntPtr p7c, out int p7clen);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertExportPFX(IntPtr hCert, byte[] pwd1, IntPtr otherCerts, int otherCertsLength, IntPtr tmpFriendlyName, out IntPtr pfxData, out int pfxDataLen);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertExportPFX(IntPtr hCert, byte[] pwd1, IntPtr otherCerts, int otherCertsLength, byte[] tmpFriendlyName, out IntPtr pfxData, out int pfxDataLen);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertExportPFX(IntPtr hCert, byte[] pwd1, IntPtr[] otherCerts, int otherCertsLength, IntPtr tmpFriendlyName, out IntPtr pfxData, out int pfxDataLen);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertExportPFX(IntPtr hCert, byte[] pwd1, IntPtr[] otherCerts, int otherCertsLength, byte[] tmpFriendlyName, out IntPtr pfxData, out int pfxDataLen);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertFindExtension(IntPtr hCert, byte[] strOid, out int critical, out IntPtr extData, out int extLen);

        [DllImport(DllName)]
        internal static extern void WeltanoPKICertFreeCert(IntPtr hs);

        [DllImport(DllName)]
        internal static extern void WeltanoPKICertFreeRevokedCert(IntPtr revokedCertHandle);

        [DllImport(DllName)]
        internal static extern void WeltanoPKICertFreeVerify(IntPtr handle);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertGetAllowCertType(out IntPtr pOutData);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICertGetCACert();

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertGetCertEncode(IntPtr hCert, int flag, out IntPtr certData, out int len);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertGetCertHashAttribute(IntPtr hCert, int attrId, int algo, out IntPtr hash, out int len);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertGetCertIntegerAttribute(IntPtr handle, int certificateAttributeTypeVersion, out int version);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICertGetCertKeyPair(IntPtr hCert, int flag, int purpose, byte[] strPwd);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICertGetCertKeyPairWithoutPwd(IntPtr hCert, int flag, int purpose, IntPtr arg4);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertGetCertPath(IntPtr hCert, out IntPtr pCertChain, out int certCount);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICertGetCertPublicKey(IntPtr handle, int purpose);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertGetCertStringAttribute(IntPtr hCert, int attrId, out IntPtr attrData);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICertGetDefaultCert(int purpose);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICertGetEntityUniqueIdConfig();

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertGetRevokedCertRevokedReason(IntPtr handle);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICertGetRevokedCertRevokedTime(IntPtr hRevokedInfo);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICertGetSelectCertConfig();

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICertGetStoreCert(IntPtr handle, int index);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertGetStoreCertCount(IntPtr handle);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICertGetTrustAnchor();

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertIsMultiValueStringAttribute(int attrId);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICertLoadP7c(byte[] data, int length);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICertLoadPFX(byte[] data, int length, byte[] strPwd);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertMatch(IntPtr hCert, byte[] exprbyte);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertMatchHost(IntPtr cert, byte[] hostBytes);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertMatchPublicKey(IntPtr handle, IntPtr publicKey);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICertNewCert(byte[] data, int length);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICertNewVerify();

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertOCSPVerifyCert(IntPtr hCert, byte[] utf8Url, IntPtr hOcspCert, out int status, out IntPtr revokeInfo);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICertOpenStore(int type, byte[] strName);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertReqAddAttribute(IntPtr hCertReq, byte[] typebyte, byte[] attrValue, int attrValueLength);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICertReqDecode(byte[] data, int length);

        [DllImport(DllName)]
        internal static extern void WeltanoPKICertReqFree(IntPtr handle);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertReqGetAttribute(IntPtr hCertReq, int index, out IntPtr pAttrType, out IntPtr pAttrValue, out int len);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertReqGetEncode(IntPtr hCertReq, out IntPtr reqEnc, out int reqEncLen);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertReqGetIntegerAttribute(IntPtr handle, int attributeVersion, out int version);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICertReqGetPublicKey(IntPtr handle);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertReqGetStringAttribute(IntPtr hCertReq, int attrId, out IntPtr data);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertReqGetSubject(IntPtr hCertReq, out IntPtr dirName, out int dirLen);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICertReqNew();

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertReqSetIntegerAttribute(IntPtr handle, int attributeVersion, int value);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertReqSetStringAttribute(IntPtr hCertReq, int attrId, byte[] value2);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertReqSetStringAttribute(IntPtr hCertReq, int attrId, IntPtr data);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertReqSetSubject(IntPtr handle, byte[] value, int valueLength);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertReqSign(IntPtr hCertReq, IntPtr hKeypair, int signAlgo, IntPtr param, out IntPtr encRequest, out int encLen);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertReqSign(IntPtr hCertReq, IntPtr hKeypair, int signAlgo, ref PSSParam param, out IntPtr encRequest, out int encLen);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertReqVerify(IntPtr handle);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertSetAllowAllCertType(IntPtr arg1);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertSetAllowCertType(byte[] byteArray);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertSetCACert(int flag, IntPtr store);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertSetCertKeyPair(IntPtr handle, IntPtr keypair);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertSetCertStringAttribute(IntPtr hCert, int attrId, byte[] strVal);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertSetDefaultCert(IntPtr handle, int purpose);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertSetEntityUniqueIdConfig(byte[] byteConfig);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertSetSelectCertConfig(byte[] bconfig);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertSetTrustAnchor(int flag, IntPtr store);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertVerify(IntPtr handle, IntPtr cert, out int status, out IntPtr revokedCertHandle);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertVerifyAddCACert(IntPtr handle, IntPtr cert);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertVerifyAddCRL(IntPtr hCertVerify, byte[] crl, int len);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertVerifyAddIgnoreExtension(IntPtr hCertVerify, byte[] oidByte);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertVerifyAddOCSP(IntPtr hCertVerify, IntPtr certHandle, byte[] ocsp, int len);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertVerifyAddOCSPVACert(IntPtr handle, IntPtr issuerCert, IntPtr vaCert);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertVerifyAddRootCert(IntPtr handle, IntPtr cert);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertVerifyCert(IntPtr hCertificate, byte[] strTime, int flag, out int status, out IntPtr revokeInfo);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertVerifyCert(IntPtr hCertificate, IntPtr strTime, int flag, out int status, out IntPtr revokeInfo);

        [DllImport(DllName)]
        internal static extern void WeltanoPKICertVerifyFreeRevokeInfoSource(IntPtr ppRevokeInfoSource, int infoCount);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertVerifyGetAuthPolicySet(IntPtr hCertVerify, out IntPtr policySet, out int count);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertVerifyGetCertPath(IntPtr hCertVerify, out IntPtr certs, out int count);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICertVerifyGetPublicKey(IntPtr handle, int purpose);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertVerifyGetRevokeInfoSource(IntPtr hCertVerify, int index, out IntPtr ppRevokeInfoSource, out int infoCount);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertVerifyGetUserPolicySet(IntPtr hCertVerify, out IntPtr policySet, out int count);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertVerifySelfSignCertSignature(IntPtr handle);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertVerifySetOption(IntPtr handle, int option);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertVerifySetParam(IntPtr hCertVerify, byte[] paramByte);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertVerifySetVerifyTime(IntPtr hCertVerify, byte[] verifyTimeByte);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICertVerifyUserPIN(IntPtr hCert, byte[] pwdbyte, out int retryNumber);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIComputeSM2Z(IntPtr hPublicKey, int hashAlgo, ref SM2SignParam param, out IntPtr data, out int dataLen);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIConfigEnvelopedDataGetEncryptAlgo();

        [DllImport(DllName)]
        internal static extern int WeltanoPKIConfigEnvelopedDataIsUseSubjectKeyIdentifier();

        [DllImport(DllName)]
        internal static extern int WeltanoPKIConfigEnvelopedDataSetDecryptCert(IntPtr cert);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIConfigEnvelopedDataSetEncryptAlgo(int algo);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIConfigEnvelopedDataSetUseSubjectKeyIdentifier(int arg1);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKIConfigGetConfig();

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKIConfigGetFilterCertCondition();

        [DllImport(DllName)]
        internal static extern int WeltanoPKIConfigGetPublicKeyEncryptAlgo(IntPtr cert, out IntPtr resultPtr);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIConfigGetPwdCacheOption();

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKIConfigGetSelectCertPolicy();

        [DllImport(DllName)]
        internal static extern int WeltanoPKIConfigGetSignAlgo(IntPtr cert, out IntPtr resultPtr);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIConfigReset();

        [DllImport(DllName)]
        internal static extern int WeltanoPKIConfigSetConfig(byte[] bconfig);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIConfigSetFilterCertCondition(IntPtr bCondition);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIConfigSetFilterCertCondition(byte[] bCondition);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIConfigSetPublicKeyEncryptAlgo(byte[] bPublicKeyType, int algo);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIConfigSetPwdCacheOption(int option);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIConfigSetSelectCertPolicy(byte[] bPolicy);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIConfigSetSignAlgo(byte[] bPublicKeyType, int algo);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIConfigSignedDataGetIncludeCertOption();

        [DllImport(DllName)]
        internal static extern int WeltanoPKIConfigSignedDataSetIncludeCertOption(int option);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoAddCertificate(IntPtr handle, IntPtr cert);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoAddRandomSeed(byte[] seed, int seedLength);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoAddTSACert(IntPtr cert);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICryptoAllocMemory(int keyLen);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoBase64(int arg1, int flag, byte[] inData, int length, out IntPtr ptrOutData, out int iOutLen);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoBase64Final(IntPtr hBase64, out IntPtr pOut, out int outLength);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoBase64Update(IntPtr hBase64, byte[] inData, int inDataLength, out IntPtr pOut, out int outLength);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoChangePwd(IntPtr hDevice, int type, byte[] strOldPwd, byte[] strNewPwd, out int retrynum);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoCipher(IntPtr hCipher, byte[] inData, int len, IntPtr outData, long outDataSize, out long outLen);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoCipherFinal(IntPtr hCipher, out IntPtr outData, out int length);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoCipherSetPadding(IntPtr handle, int padding);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoCipherUpdate(IntPtr hCipher, byte[] inData, int len, out IntPtr outData, out int length);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoClearPseudoDevice(IntPtr handle);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoClearPwdCache(IntPtr handle);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoCreateData(IntPtr handle, int dataId, byte[] mode, int length);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoDeleteCertificate(IntPtr handle, int index);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoDeleteData(IntPtr handle, int dataId);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoDeleteKeypair(IntPtr handle);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoDeviceDeleteDevice(IntPtr handle);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoDeviceFormatDevice(IntPtr hDevice, byte[] ptFormatSOPIN, int soPwdRetryNumber, byte[] ptConfirmSOPIN, int userPwdRetryNumber);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoDeviceGetState(IntPtr handle, out int state);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoDeviceIsSupportPwdAuth(IntPtr handle);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoDeviceMustLogin(IntPtr handle);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoDeviceNewDevice(IntPtr hDevice, int flag, byte[] subDeviceByte, byte[] ptFormatSOPIN, int soPwdRetryNumber, byte[] ptConfirmSOPIN, int userPwdRetryNumber, out IntPtr ostartDevice);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICryptoDupDevice(IntPtr handle);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICryptoDupKeypair(IntPtr handle);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICryptoDupPublicKey(IntPtr handle);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoDuplicateHash(IntPtr handle, out IntPtr newHandle);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoEncodeEncryptKeyPair(IntPtr hDevice, int type, int algo, IntPtr hPubKey, IntPtr hKeyPair, out IntPtr encKeyPair, out int len);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoExportKeypair(IntPtr hKeypair, out IntPtr pOut, out int outLength);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoExportPublicKey(IntPtr hPublicKey, out IntPtr keyData, out int length);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoFindDevice(int type, byte[] strSN, int flag, out IntPtr hDevice);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoFindKeypair(IntPtr hDevice, int type, byte[] strLabel, out IntPtr hKeyPair);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoFindKeypairEx(int deviceType, byte[] snByte, int flag, byte[] pwdByte, int keypairType, byte[] labelByte, out IntPtr hKeyPair);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoFindKeypairEx(int deviceType, byte[] snByte, int flag, IntPtr pwdByte, int keypairType, byte[] labelByte, out IntPtr hKeyPair);

        [DllImport(DllName)]
        internal static extern void WeltanoPKICryptoFreeBase64(IntPtr handle);

        [DllImport(DllName)]
        internal static extern void WeltanoPKICryptoFreeCipher(IntPtr handle);

        [DllImport(DllName)]
        internal static extern void WeltanoPKICryptoFreeDevice(IntPtr device);

        [DllImport(DllName)]
        internal static extern void WeltanoPKICryptoFreeDevices(IntPtr hDeviceSet);

        [DllImport(DllName)]
        internal static extern void WeltanoPKICryptoFreeHash(IntPtr handle);

        [DllImport(DllName)]
        internal static extern void WeltanoPKICryptoFreeKeypair(IntPtr handle);

        [DllImport(DllName)]
        internal static extern void WeltanoPKICryptoFreeMac(IntPtr handle);

        [DllImport(DllName)]
        internal static extern void WeltanoPKICryptoFreeMemory(IntPtr id);

        [DllImport(DllName)]
        internal static extern void WeltanoPKICryptoFreePublicKey(IntPtr keyHandle);

        [DllImport(DllName)]
        internal static extern void WeltanoPKICryptoFreeSign(IntPtr handle);

        [DllImport(DllName)]
        internal static extern void WeltanoPKICryptoFreeVerify(IntPtr handle);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoGenerateKey(IntPtr hDevice, int algo, int keyLen, IntPtr key);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoGenerateKeypair(IntPtr hDevice, int algo, int keyBits, ref GenDHParam dhParam, int type, byte[] byLabel, out IntPtr hKeypair);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoGenerateKeypair(IntPtr hDevice, int algo, int keyBits, IntPtr dhParam, int type, byte[] strLabel, out IntPtr hKeyPair);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoGenerateKeypair(IntPtr hDevice, int algo, int keyBits, ref GenRSAParam param, int type, byte[] strLabel, out IntPtr hKeyPair);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoGenerateKeypair(IntPtr hDevice, int algo, int bits, ref GenECCParam param, int type, byte[] strLabel, out IntPtr hKeyPair);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoGenerateRandom(IntPtr hDevice, int length, IntPtr random);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICryptoGetAllDevices(int type, int flag);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICryptoGetAllDevicesEx(IntPtr pWeltanoPKICryptoMarketInfo, int num, int flag);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoGetCertificate(IntPtr handle, int index, out IntPtr cert);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoGetCertificateCount(IntPtr handle);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICryptoGetCipherBC(int arg1, int algo, byte[] key, int keyLength, byte[] iv);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICryptoGetCipherCBC(int arg1, int algo, byte[] key, int keyLength, byte[] iv);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICryptoGetCipherCCM(int arg1, int algo, byte[] key, int keyLength, ref CcmParam param);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICryptoGetCipherCFB(int arg1, int algo, byte[] key, int keyLength, ref CfbParam param);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICryptoGetCipherCTR(int arg1, int algo, byte[] key, int keyLength, ref CtrParam param);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICryptoGetCipherFF1(int arg1, int algo, byte[] key, int keyLength, ref FF1Param param);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICryptoGetCipherFF3(int arg1, int algo, byte[] key, int keyLength, ref FF3Param param);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICryptoGetCipherGCM(int arg1, int algo, byte[] key, int keyLength, ref GcmParam param);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICryptoGetCipherHandle(int arg1, int algo, byte[] key, int keyLength, IntPtr arg5);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICryptoGetCipherOFB(int arg1, int algo, byte[] key, int keyLength, byte[] iv);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICryptoGetCipherOFBNLF(int arg1, int algo, byte[] key, int keyLength, byte[] iv);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICryptoGetCipherZUC(int arg1, int algo, byte[] key, int keyLength, ref ZUCParam param);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoGetClass(IntPtr handle);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoGetDataLength(IntPtr hDevice, int dataId, out int dataLen);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICryptoGetDevice(IntPtr hDeviceSet, int i);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoGetDeviceCount(IntPtr hDeviceSet);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICryptoGetDeviceHandleFromCipher(IntPtr handle);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICryptoGetDeviceHandleFromHash(IntPtr handle);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICryptoGetDeviceHandleFromKeypair(IntPtr handle);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICryptoGetDeviceHandleFromMac(IntPtr handle);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoGetExplicitlyTrustTSACert();

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoGetHashAlgorithm(IntPtr handle);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICryptoGetHashHandle(int algo);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoGetHashLength(IntPtr handle);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICryptoGetInitString(int type);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICryptoGetKeypair(IntPtr handle, int index);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoGetKeypairAlgorithm(IntPtr handle);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoGetKeypairBits(IntPtr handle);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoGetKeypairCount(IntPtr handle);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoGetKeypairLabel(IntPtr hKeyPair, out IntPtr labelBytes);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoGetKeypairType(IntPtr handle);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoGetLabel(IntPtr hDevice, out IntPtr labelBytes);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICryptoGetMacHandle(int algo, byte[] key, int keyLength, IntPtr zucParam);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICryptoGetMacHandle(int algo, byte[] key, int keyLength, ref ZUCParam zucParam);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoGetMacLength(IntPtr handle);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoGetPhysicalDeviceCount(IntPtr hDeviceSet);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICryptoGetPseudoDevice();

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoGetPublicKeyAlgorithm(IntPtr handle);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoGetPublicKeyBits(IntPtr handle);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICryptoGetPublicKeyFromKeypair(IntPtr handle);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoGetPwdRetryNum(IntPtr handle, int type, out int retryNum);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICryptoGetRc2Cbc(int arg1, int algo, byte[] key, int keyLength, ref RC2CbcParam rc2);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICryptoGetRc2Ecb(int arg1, int algo, byte[] key, int keyLength, ref int effKey);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoGetSerialNumber(IntPtr hDevice, out IntPtr serialNumberBytes);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoGetSubjectPublicKeyInfoEncode(IntPtr hPublicKey, out IntPtr blobData, out int length);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoGetTSACerts(out IntPtr certArrayPtr, out int certNum);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoGetType(IntPtr handle);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICryptoGetUSBDevices(int vid, int pid, int flag);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoGetUsbInfo(IntPtr handle, out int vid, out int pid);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoHashFinal(IntPtr hHash, out IntPtr hashData, out int length);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoHashUpdate(IntPtr handle, byte[] data, int length);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoImportKeyAndNewCipher(IntPtr hKeypair, int pubkeyencalgo, IntPtr arg3, byte[] enckey, int enckeyLength, int arg6, int algo, IntPtr arg8, out IntPtr hCipher);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoImportKeyAndNewCipherBcMode(IntPtr hKeypair, int pubkeyencalgo, IntPtr arg3, byte[] enckey, int enckeyLength, int arg6, int algo, byte[] iv, out IntPtr cipher);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoImportKeyAndNewCipherCbcMode(IntPtr hKeypair, int pubkeyencalgo, IntPtr arg3, byte[] enckey, int enckeyLength, int arg6, int algo, byte[] iv, out IntPtr hCipher);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoImportKeyAndNewCipherCcmMode(IntPtr hKeypair, int pubkeyencalgo, IntPtr arg3, byte[] enckey, int enckeyLength, int arg6, int algo, ref CcmParam param, out IntPtr cipher);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoImportKeyAndNewCipherCfbMode(IntPtr hKeypair, int pubkeyencalgo, IntPtr arg3, byte[] enckey, int enckeyLength, int arg6, int algo, ref CfbParam param, out IntPtr cipher);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoImportKeyAndNewCipherCtrMode(IntPtr hKeypair, int pubkeyencalgo, IntPtr arg3, byte[] enckey, int enckeyLength, int arg6, int algo, ref CtrParam ctrParam, out IntPtr hCipher);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoImportKeyAndNewCipherFf1Mode(IntPtr hKeypair, int pubkeyencalgo, IntPtr arg3, byte[] enckey, int enckeyLength, int arg6, int algo, ref FF1Param param, out IntPtr cipher);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoImportKeyAndNewCipherFf3Mode(IntPtr hKeypair, int pubkeyencalgo, IntPtr arg3, byte[] enckey, int enckeyLength, int arg6, int algo, ref FF3Param param, out IntPtr cipher);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoImportKeyAndNewCipherGcmMode(IntPtr hKeypair, int pubkeyencalgo, IntPtr arg3, byte[] enckey, int enckeyLength, int arg6, int algo, ref GcmParam param, out IntPtr cipher);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoImportKeyAndNewCipherOfbMode(IntPtr hKeypair, int pubkeyencalgo, IntPtr arg3, byte[] enckey, int enckeyLength, int arg6, int algo, byte[] iv, out IntPtr cipher);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoImportKeyAndNewCipherOfbnlfMode(IntPtr hKeypair, int pubkeyencalgo, IntPtr arg3, byte[] enckey, int enckeyLength, int arg6, int algo, byte[] iv, out IntPtr cipher);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoImportKeyAndNewCipherZUC(IntPtr hKeypair, int pubkeyencalgo, IntPtr arg3, byte[] enckey, int enckeyLength, int arg6, int algo, ref ZUCParam param, out IntPtr cipher);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoImportKeyAndNewRc2Cbc(IntPtr hKeypair, int pubkeyencalgo, IntPtr arg3, byte[] enckey, int enckeyLength, int arg6, int algo, ref RC2CbcParam param, out IntPtr hCipher);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoImportKeyAndNewRc2Ecb(IntPtr hKeypair, int pubkeyencalgo, IntPtr arg3, byte[] enckey, int enckeyLength, int arg6, int algo, ref int efffBits, out IntPtr hCipher);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoImportKeypair(IntPtr hDevice, byte[] blob, int length, int type, byte[] strLabel, out IntPtr hKeyPair);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoImportPublicKey(IntPtr hDevice, byte[] blob, int length, out IntPtr hPublicKey);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoImportPublicKeyFromSubjectPublicKeyInfo(IntPtr hDevice, byte[] blob, int length, out IntPtr hPublicKey);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoInstallCertificate(IntPtr hDevice, int type, byte[] encKeyPair, int encKeyPairLength, IntPtr encCert, IntPtr signCert);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoInstallCertificateOnly(IntPtr hDevice, int arg2, IntPtr arg3, int arg4, IntPtr encCert, IntPtr signCert);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoIsImportOnlyEncryptKeyPair(IntPtr handle);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoIsSamePhysicalDevice(IntPtr device1, IntPtr device2);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoIsSupportedAlgorithm(IntPtr hDevice, int algo, int keyBits, int usage, IntPtr arg5);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoIsSupportedCbc(IntPtr hDevice, int algo, int keyBits, int usage, byte[] iv);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoIsSupportedCtr(IntPtr hDevice, int algo, int keyBits, int usage, ref CtrParam ctrParam);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoIsSupportedGenECCKeyPair(IntPtr hDevice, int arg2, int keyBits, int arg4, ref GenECCParam param);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoIsSupportedGenRSAKeyPair(IntPtr hDevice, int arg2, int keyBits, int arg4, ref GenRSAParam param);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoIsSupportedImportKeyEncrypt(IntPtr hDevice, int algo, int keyBits, int usage, ref ImportKeyParam param);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoIsSupportedRSAOaepEncrypt(IntPtr hDevice, int arg2, int keyBits, int usage, ref OAEPParam param);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoIsSupportedRSAPssSign(IntPtr hDevice, int arg2, int keyBits, int usage, ref PSSParam param);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoIsSupportedRc2Cbc(IntPtr hDevice, int algo, int keyBits, int usage, ref RC2CbcParam param);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoIsSupportedRc2Ecb(IntPtr hDevice, int algo, int keyBits, int usage, ref int effectiveKeyBits);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoIsSupportedSM2KeyAgreement(IntPtr hDevice, int arg2, int arg3, int arg4, ref SM2KeyagreementParam param);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoIsSupportedSm2Encrypt(IntPtr hDevice, int algo, int keyBits, int usage, ref int hashAlgo);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoKeyAgreement(IntPtr hKeypair, IntPtr hRespPublicKey, IntPtr hTempKeypair, IntPtr hTempRespPublicKey, int algo, ref SM2KeyagreementParam param, int keylen, IntPtr hkey);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoKeyAgreement(IntPtr hKeypair, IntPtr hRespPublicKey, IntPtr hTempKeypair, IntPtr hTempRespPublicKey, int algo, IntPtr param, int outLen, IntPtr pData);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoLockDevice(IntPtr handle);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoMacFinal(IntPtr hMac, out IntPtr macData, out int length);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoMacUpdate(IntPtr handle, byte[] data, int length);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoMonitorDevice(IntPtr _monitorCallback, IntPtr arg2);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICryptoNewBase64(int arg1, int flag);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICryptoNewCipher(IntPtr device, int arg2, int algo, byte[] key, int keyLength, IntPtr arg6);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICryptoNewCipherBC(IntPtr device, int arg2, int algo, byte[] key, int keyLength, byte[] iv);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICryptoNewCipherCBC(IntPtr device, int arg2, int algo, byte[] key, int keyLength, byte[] iv);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICryptoNewCipherCCM(IntPtr device, int arg2, int algo, byte[] key, int keyLength, ref CcmParam param);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICryptoNewCipherCFB(IntPtr device, int arg2, int algo, byte[] key, int keyLength, ref CfbParam param);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICryptoNewCipherCTR(IntPtr device, int arg2, int algo, byte[] key, int keyLength, ref CtrParam param);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICryptoNewCipherFF1(IntPtr device, int arg2, int algo, byte[] key, int keyLength, ref FF1Param param);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICryptoNewCipherFF3(IntPtr device, int arg2, int algo, byte[] key, int keyLength, ref FF3Param param);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICryptoNewCipherGCM(IntPtr device, int arg2, int algo, byte[] key, int keyLength, ref GcmParam param);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICryptoNewCipherOFB(IntPtr device, int arg2, int algo, byte[] key, int keyLength, byte[] iv);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICryptoNewCipherOFBNLF(IntPtr device, int arg2, int algo, byte[] key, int keyLength, byte[] iv);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICryptoNewCipherZUC(IntPtr device, int arg2, int algo, byte[] key, int keyLength, ref ZUCParam param);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICryptoNewHash(IntPtr device, int algo);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICryptoNewMac(IntPtr device, int algo, byte[] key, int keyLength, IntPtr zucParam);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICryptoNewMac(IntPtr device, int algo, byte[] key, int keyLength, ref ZUCParam zucParam);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICryptoNewRc2Cbc(IntPtr device, int arg2, int algo, byte[] key, int keyLength, ref RC2CbcParam rc2);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICryptoNewRc2Ecb(IntPtr device, int arg2, int algo, byte[] key, int keyLength, ref int effKey);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICryptoNewSign(IntPtr keyPair, int algo, IntPtr p);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICryptoNewSign(IntPtr hKeypair, int algo, ref PSSParam p);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICryptoNewSign(IntPtr hKeypair, int algo, ref SM2SignParam param);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICryptoNewVerify(IntPtr pubKey, int algo, IntPtr p);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICryptoNewVerify(IntPtr hPublicKey, int algo, ref PSSParam p);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKICryptoNewVerify(IntPtr hPublicKey, int algo, ref SM2SignParam param);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoPrivateKeyDecrypt(IntPtr hKeypair, int algo, IntPtr hashAlgo, byte[] cipher, int cipherLength, out IntPtr clearData, out int clearLength);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoPrivateKeyDecrypt(IntPtr hKeypair, int encalgo, ref int hashAlgo, byte[] cipher, int cipherLength, out IntPtr clearData, out int clearLength);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoPrivateKeyDecrypt(IntPtr hKeypair, int encalgo, ref OAEPParam param, byte[] cipher, int cipherLength, out IntPtr clearData, out int clearLength);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoPublicKeyEncrypt(IntPtr hPublicKey, int algo, IntPtr hashAlgo, byte[] clear, int clearLength, out IntPtr cipherData, out int cipherLength);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoPublicKeyEncrypt(IntPtr hPublicKey, int encalgo, ref int hashAlgo, byte[] clear, int clearLength, out IntPtr cipherData, out int cipherLength);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoPublicKeyEncrypt(IntPtr hPublicKey, int encalgo, ref OAEPParam param, byte[] clear, int clearLength, out IntPtr cipherData, out int cipherLength);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoPublicKeyEqual(IntPtr handle, IntPtr obj);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoReVerifyUserPwd(IntPtr hCert, IntPtr msgbyte);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoReVerifyUserPwd(IntPtr hCert, byte[] msgbyte);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoReadData(IntPtr hDevice, int dataId, byte[] data, int length, out int dataLen);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoReadDataEx(IntPtr hDevice, int dataId, int dataOffset, byte[] data, int length, out int dataLen);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoRegisterPullOutCallback(IntPtr _pulloutCallback, IntPtr arg2);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoResetInitString(int type);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoSetCachePwdSecond(IntPtr handle, int second);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoSetExplicitlyTrustTSACert(int arg1);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoSetInitString(int type, byte[] byteArray);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoSetNullInitString(int type, IntPtr arg2);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoSignFinal(IntPtr hSign, out IntPtr signData, out int length);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoSignHash(IntPtr hKeypair, int algo, IntPtr param, byte[] hash, int hashLength, out IntPtr signData, out int length);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoSignHash(IntPtr hKeypair, int algo, ref PSSParam param, byte[] hash, int hashLength, out IntPtr signData, out int length);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoSignUpdate(IntPtr handle, byte[] tbs, int length);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoUnlockDevice(IntPtr handle);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoUnlockPwd(IntPtr hDevice, int type, byte[] strSOPwd, byte[] strNewPwd, out int retrynum);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoUnregisterPullOutCallback(IntPtr _pulloutCallback, IntPtr arg2);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoUpdateCertificate(IntPtr handle, IntPtr cert);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoVerifyFinal(IntPtr handle, byte[] signature, int length);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoVerifyHash(IntPtr hKeypair, int algo, ref PSSParam param, byte[] hash, int hashLength, byte[] signature, int signatureLength);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoVerifyHash(IntPtr pubKey, int algo, IntPtr param, byte[] hash, int hashLength, byte[] signature, int signatureLength);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoVerifyPwd(IntPtr hDevice, int type, byte[] strPwd, out int retrynum);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoVerifyUpdate(IntPtr handle, byte[] tbs, int length);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoWriteData(IntPtr hDevice, int dataId, byte[] data, int length);

        [DllImport(DllName)]
        internal static extern int WeltanoPKICryptoWriteDataEx(IntPtr hDevice, int dataId, int dataOffset, byte[] data, int length);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIDecodeStringExtension(int type, byte[] ext, int extlen, out IntPtr result, out int resultLen);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIDer2Json(byte[] der, int length, out IntPtr jsonPtr, out int jsonLen);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIEncodeSetOf(IntPtr[] itemsArray, int[] itemsLen, int count, out IntPtr encodeSetOf, out int len);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIEncodeSetOf(IntPtr itemsArray, IntPtr itemsLen, int count, out IntPtr encodeSetOf, out int len);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIGetDerEncodeLength(byte[] buf, int len, out int retLen);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKIGetErrorMsg(int errorCode);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIGetLastError();

        [DllImport(DllName)]
        internal static extern int WeltanoPKIJson2Der(byte[] bJosnData, int bJosnDataLength, out IntPtr derPtr, out int derLen);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIKDF(int kdfAlgo, ref PKCS5PBKDFParam param, byte[] data, int length, int keyLen, IntPtr hkey);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIKDF(int kdfAlgo, ref PKCS12KDFParam param, byte[] pwd1, int pwd1Length, int keyLen, IntPtr hkey);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIKDF(int kdfAlgo, ref DHKDFParam param, byte[] data, int length, int keyLen, IntPtr hkey);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIKDF(int kdfAlgo, ref ECCKDFParam param, byte[] data, int length, int keyLen, IntPtr hkey);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIKeyUnwrap(int algo, int arg2, IntPtr arg3, byte[] kek, int kekLength, byte[] keywrap, int keywrapLength, out IntPtr cek, out int len);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIKeyUnwrapRC2(int algo, int arg2, ref int effBits, byte[] kek, int kekLength, byte[] keywrap, int keywrapLength, out IntPtr cek, out int len);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIKeyWrap(int algo, int arg2, IntPtr arg3, byte[] kek, int kekLength, byte[] cek, int cekLength, out IntPtr keywrap, out int len);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIKeyWrapRC2(int algo, int arg2, ref int effBits, byte[] kek, int kekLength, byte[] cek, int cekLength, out IntPtr keywrap, out int len);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgAuthenticodeSign(string fileName, int flag, int hashAlgo, int signAlgo, IntPtr cert, IntPtr otherCerts, int otherCertsLength, IntPtr descriptionPtr, IntPtr publisherUrlPtr, IntPtr tsaUrlPtr, IntPtr arg11);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgAuthenticodeSign(string fileName, int flag, int hashAlgo, int signAlgo, IntPtr cert, IntPtr[] otherCerts, int otherCertsLength, IntPtr descriptionPtr, IntPtr publisherUrlPtr, IntPtr tsaUrlPtr, IntPtr arg11);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKIMsgDecodeMime(IntPtr ptr, int len);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgEnvelopedDataAddCert(IntPtr handle, IntPtr cert, int flag);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgEnvelopedDataAddStore(IntPtr handle, IntPtr store);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgEnvelopedDataDecrypt(IntPtr hEnvelopedData, byte[] cipher, int length, out IntPtr pOut, out int outLength);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgEnvelopedDataDecryptFinal(IntPtr handle);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgEnvelopedDataDecryptInit(IntPtr handle);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgEnvelopedDataDecryptUpdate(IntPtr hEnvelopedData, byte[] cipher, int length, out IntPtr pOut, out int outLength);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgEnvelopedDataEncrypt(IntPtr hEnvelopedData, byte[] clear, int length, out IntPtr pOut, out int outLength);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgEnvelopedDataEncryptFinal(IntPtr hEnvelopedData, out IntPtr pOut, out int outLength);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgEnvelopedDataEncryptInit(IntPtr hEnvelopedData, out IntPtr pOut, out int outLength);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgEnvelopedDataEncryptUpdate(IntPtr hEnvelopedData, byte[] clear, int length, out IntPtr pOut, out int outLength);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKIMsgEnvelopedDataGetCert(IntPtr handle);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgEnvelopedDataGetRecipientInfosEncode(IntPtr hEnvelopedData, out IntPtr pOutData, out int pOutLen);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgEnvelopedDataSetCryptoHandle(IntPtr handle, IntPtr device);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgEnvelopedDataSetEncAlgorithm(IntPtr handle, int value);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgEnvelopedDataSetIntegerAttribute(IntPtr handle, int atrrId, int value);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgEnvelopedDataSetKey(IntPtr hEnvelopedData, byte[] key, int keyLength);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgEnvelopedDataSetNoContentInfo(IntPtr handle);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgEnvelopedDataSetPwd(IntPtr hEnvelopedData, byte[] utf8Pwd);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgEnvelopedDataSetStringAttribute(IntPtr hEnvelopedData, int atrrId, byte[] valueBytes);

        [DllImport(DllName)]
        internal static extern void WeltanoPKIMsgFreeEnvelopedData(IntPtr hEnvelopedData);

        [DllImport(DllName)]
        internal static extern void WeltanoPKIMsgFreeJWE(IntPtr handle);

        [DllImport(DllName)]
        internal static extern void WeltanoPKIMsgFreeJWS(IntPtr handle);

        [DllImport(DllName)]
        internal static extern void WeltanoPKIMsgFreeJWT(IntPtr handle);

        [DllImport(DllName)]
        internal static extern void WeltanoPKIMsgFreeMime(IntPtr handle);

        [DllImport(DllName)]
        internal static extern void WeltanoPKIMsgFreeSignedData(IntPtr hSignedData);

        [DllImport(DllName)]
        internal static extern void WeltanoPKIMsgFreeTimeStamp(IntPtr ts);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWEAddCert(IntPtr handle, IntPtr cert, int algo, IntPtr param, int certIdType, IntPtr headerBytes, int headerBytesLength);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWEAddCert(IntPtr handle, IntPtr cert, int algo, IntPtr param, int certIdType, byte[] headerBytes, int headerBytesLength);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWEAddCert(IntPtr hJWE, IntPtr cert, int algo, ref JWEEcdhESParam param, int certIdType, IntPtr headerBytes, int headerBytesLength);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWEAddCert(IntPtr hJWE, IntPtr cert, int algo, ref JWEEcdhESParam param, int certIdType, byte[] byteArray, int byteArrayLength);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWEAddKey(IntPtr handle, int algo, IntPtr param, byte[] key, int keyLength, IntPtr headerBytes, int headerBytesLength);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWEAddKey(IntPtr handle, int algo, IntPtr param, byte[] key, int keyLength, byte[] headerBytes, int headerBytesLength);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWEAddKey(IntPtr hJWE, int algo, ref PKCS5PBKDFParam param, byte[] key, int keyLength, IntPtr headerBytes, int headerBytesLength);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWEAddKey(IntPtr hJWE, int algo, ref PKCS5PBKDFParam param, byte[] key, int keyLength, byte[] byteArray, int byteArrayLength);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKIMsgJWEDecode(int type, byte[] buf, int bufLength);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWEDecrypt(IntPtr hJWE, out IntPtr pOutData, out int outLen);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWEEncrypt(IntPtr hJWE, byte[] data, int length, out IntPtr pOutData, out int outLen);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWEGetCEKEncryptAlgo(IntPtr handle, int index);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWEGetContentEncryptAlgo(IntPtr handle);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWEGetCriticalHeaderValue(IntPtr hJWE, int index, out IntPtr pOutData, out int outLen);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKIMsgJWEGetDecryptCert(IntPtr handle);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWEGetProtectedHeader(IntPtr hJWE, out IntPtr pOutData, out int outLen);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWEGetRecipientCount(IntPtr handle);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWEGetRecipientUnprotectedHeader(IntPtr hJWE, int index, out IntPtr pOutData, out int outLen);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWEGetSharedUnprotectedHeader(IntPtr hJWE, out IntPtr pOutData, out int outLen);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWEGetType(IntPtr handle);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWESetAAD(IntPtr handle, byte[] aad, int aadLength);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWESetAdditionalProtectedHeader(IntPtr hJWE, byte[] byteArray, int arg3);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWESetContentEncAlgo(IntPtr handle, int algo);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWESetDecryptCert(IntPtr handle, int index, IntPtr cert);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWESetKey(IntPtr handle, int index, byte[] key, int keyLength);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWESetSharedUnprotectedHeader(IntPtr hJWE, byte[] byteArray, int arg3);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWESetStore(IntPtr handle, IntPtr store);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKIMsgJWSDecode(int type, byte[] data, int length);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWSGetAlgo(IntPtr handle, int index, out int type, out int algo, out IntPtr extent);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWSGetCriticalHeaderValue(IntPtr hJWS, int index, out IntPtr pOutData, out int outLen);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWSGetFlag(IntPtr handle);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWSGetPayload(IntPtr hJWS, out IntPtr pOutData, out int outLen);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWSGetProtectedHeader(IntPtr hJWS, int index, out IntPtr pOutData, out int outLen);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKIMsgJWSGetSignCert(IntPtr handle, int index);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWSGetSignCount(IntPtr handle);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWSGetType(IntPtr handle);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWSGetUnprotectedHeader(IntPtr hJWS, int index, out IntPtr pOutData, out int outLen);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWSMac(IntPtr hJWS, int cAlgo, IntPtr arg3, byte[] key, int keyLength, out IntPtr pOutData, out int outLen);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWSSetAdditionalProtectedHeader(IntPtr hJWS, byte[] byteArray, int arg3);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWSSetCertIdType(IntPtr handle, int type);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWSSetFlag(IntPtr handle, int flag);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWSSetPayload(IntPtr hJWS, byte[] data, int length);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWSSetUnprotectedHeader(IntPtr hJWS, byte[] byteArray, int arg3);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWSSign(IntPtr hJWS, IntPtr cert, int cAlgo, ref PSSParam param, out IntPtr pOutData, out int outLen);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWSSign(IntPtr hJWS, IntPtr cert, int cAlgo, IntPtr param, out IntPtr pOutData, out int outLen);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWSVerifyMac(IntPtr handle, int index, byte[] key, int arg4);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWSVerifySignature(IntPtr handle, int index, IntPtr arg3);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWSVerifySignatureByPublicKey(IntPtr handle, int index, IntPtr publicKey);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKIMsgJWTDecode(byte[] jwtStringBuffer, int jwtStringLength);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWTDecryptByCert(IntPtr handle, IntPtr cert);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWTDecryptByKey(IntPtr handle, byte[] key, int keyLength);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWTEncryptByCert(IntPtr hJWT, int cekAlgo, IntPtr cert, int kekAlgo, IntPtr param, int certIdType, out IntPtr resultPtr, out int resultLen);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWTEncryptByCert(IntPtr hJWT, int cekAlgo, IntPtr cert, int kekAlgo, ref JWEEcdhESParam param, int certIdType, out IntPtr resultPtr, out int resultLen);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWTEncryptByKey(IntPtr hJWT, int cekAlgo, int kekAlgo, IntPtr param, byte[] key, int keyLength, out IntPtr resultPtr, out int resultLen);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWTEncryptByKey(IntPtr hJWT, int cekAlgo, int kekAlgo, ref PKCS5PBKDFParam param, byte[] key, int keyLength, out IntPtr resultPtr, out int resultLen);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWTGetClaimValue(IntPtr hJWT, byte[] bName, out IntPtr claimPtr);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWTGetClaimsEncode(IntPtr hJWT, out IntPtr claimPtr, out int claimLen);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWTGetEncode(IntPtr hJWT, out IntPtr resultPtr, out int resultLen);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWTGetHeader(IntPtr hJWT, out IntPtr headerPtr, out int headerLen);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKIMsgJWTGetInnerJWT(IntPtr handle);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKIMsgJWTGetJWE(IntPtr handle);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKIMsgJWTGetJWS(IntPtr handle);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWTGetType(IntPtr handle);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWTIsNestedJWT(IntPtr handle);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWTMac(IntPtr hJWT, int signAlgo, IntPtr arg3, byte[] key, int keyLength, out IntPtr entryPtr, out int entryLen);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWTSetAdditionalProtectedHeader(IntPtr hJWT, byte[] byteArray, int arg3);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWTSetClaim(IntPtr hJWE, byte[] nameByteArray, byte[] valueByteArray);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWTSetNestedJWT(IntPtr handle, IntPtr handle2);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWTSign(IntPtr hJWT, IntPtr cert, int cAlgo, ref PSSParam param, int certIdType, out IntPtr pOutData, out int outLen);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWTSign(IntPtr hJWT, IntPtr cert, int cAlgo, IntPtr param, int certIdType, out IntPtr pOutData, out int outLen);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWTVerifyMac(IntPtr handle, byte[] key, int keyLength);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgJWTVerifySignature(IntPtr handle, IntPtr arg2);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgMimeAddHeader(IntPtr hMime, int pos, byte[] nameBytes, byte[] valueBytes, IntPtr paramPtr, int paramCount);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgMimeAddHeader(IntPtr hMime, int pos, byte[] nameBytes, byte[] valueBytes, IntPtr[] paramPtr, int paramCount);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgMimeAddHeaderString(IntPtr hMime, int pos, byte[] headerBytes);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgMimeAddSubEntity(IntPtr handle, IntPtr handle2);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgMimeDecrypt(IntPtr hMime, IntPtr hDevice, IntPtr cert, out IntPtr ptrTbs, out int iLenTbs, out IntPtr hEnvelopedData);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgMimeDecryptByEnvelopedDataHandle(IntPtr hMime, IntPtr hEnvelopedData, out IntPtr tbs, out int tbsLen);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgMimeDeleteHeader(IntPtr handle, int index);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgMimeEncode(IntPtr hMime, out IntPtr outData, out int outLen);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgMimeEncrypt(IntPtr hMime, IntPtr hEnvelopedData, out IntPtr hTargetMime);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgMimeGetBody(IntPtr hMime, out IntPtr bodyData, out int bodyLen);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKIMsgMimeGetBoundary(IntPtr hMime);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgMimeGetHeader(IntPtr hMime, int index, out IntPtr ptrName, out IntPtr ptrValue, out IntPtr ptrParam, out int iParamCount);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgMimeGetHeaderCount(IntPtr handle);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKIMsgMimeGetHeaderString(IntPtr hMime, int i);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKIMsgMimeGetSubEntity(IntPtr hMime, int i);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgMimeGetSubEntityCount(IntPtr hMime);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgMimeGetType(IntPtr handle);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgMimeHeaderExtsDecode(IntPtr ptr, int len, out IntPtr charsetPtr, out int encode, out IntPtr pOutData, out int arg6);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgMimeHeaderExtsEncode(byte[] charsetBytes, int encode, IntPtr ptr, int len, out IntPtr pOutData, out int arg6);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgMimeIsEncrypt(IntPtr hMime);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgMimeIsSign(IntPtr hMime, out int iDetached);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgMimeQuotedPrintableDecode(IntPtr ptr, int len, out IntPtr pOutData, out int arg4);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgMimeQuotedPrintableEncode(IntPtr ptr, int len, out IntPtr pOutData, out int arg4);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgMimeSetBody(IntPtr hMime, byte[] bodyBytes, int length);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgMimeSetBoundary(IntPtr hMime, byte[] boundaryBytes);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgMimeSign(IntPtr hMime, IntPtr hSignedData, int arg3, out IntPtr hDetachedSignedData);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgMimeTrimHeaderComment(byte[] headerBytes, out IntPtr outHeader);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgMimeVerify(IntPtr hMime, IntPtr cert, out int iDetached, out IntPtr ptrTbs, out int iLenTbs, out IntPtr hSignedData);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgMimeVerifyBySignedDataHandle(IntPtr hMime, IntPtr hSignedData, out int iDetached, out IntPtr pTbs, out int iTbsLen);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKIMsgNewAttachMime(int arg1, byte[] contentTypeBytes, byte[] charsetBytes, byte[] fileNameBytes, IntPtr resultPtr, int length);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKIMsgNewEnvelopedData(int arg1);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKIMsgNewJWE(int type);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKIMsgNewJWS(int type);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKIMsgNewJWT(int type);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKIMsgNewMime(int type);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKIMsgNewSignedData(int arg1);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKIMsgNewTimeStamp();

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgSignedDataAddArchiveTimeStampV3(IntPtr hSignedData, byte[] tbs, long longLength, int index, int hashAlgo, byte[] urlBuffer);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgSignedDataAddArchiveTimeStampV3ByHashValue(IntPtr hSignedData, int index, int hashAlgo, byte[] hashValue, int hashValueLength, byte[] urlBuffer);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgSignedDataAddCRL(IntPtr hSignedData, byte[] crl, int len);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgSignedDataAddCert(IntPtr handle, IntPtr cert);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgSignedDataAddOCSP(IntPtr hSignedData, int flag, IntPtr ptrCert, byte[] ocspResp, int length);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgSignedDataAddRootCert(IntPtr hSignedData, IntPtr rootCert);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgSignedDataAddSignedAttribute(IntPtr hSignedData, int index, byte[] typebyte, byte[] attrValue, int attrValueLength);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgSignedDataAddUnsignedAttribute(IntPtr hSignedData, int index, byte[] typebyte, byte[] attrValue, int attrValueLength);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgSignedDataAttachATSHashIndexV3(IntPtr handle, int index, int hashAlgo);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgSignedDataAttachSignatureTimeStamp(IntPtr hSignedData, int index, int hashAlgo, byte[] urlBuffer);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgSignedDataCountersign(IntPtr hSignedData, int index, int algo, IntPtr cert, byte[] utf8Pwd, out IntPtr pOut, out int outLength);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgSignedDataCountersignWithoutPwd(IntPtr hSignedData, int index, int algo, IntPtr cert, IntPtr arg5, out IntPtr pOut, out int outLength);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgSignedDataDecodeAttributeForATSHashIndexV3(byte[] attrEncode, int attrEncodeLength, out IntPtr pOutData, out IntPtr pOutLen, out int outCount);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgSignedDataDeleteUnsignedAttribute(IntPtr hSignedData, int index, byte[] utf8);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgSignedDataDetachedVerify(IntPtr handle, byte[] tbs, int length, byte[] signature, int signatureLength);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgSignedDataDetachedVerifyFinal(IntPtr handle);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgSignedDataDetachedVerifyHash(IntPtr handle, int index, byte[] hashValue, int hashValueLength);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgSignedDataDetachedVerifyInit(IntPtr handle, byte[] signature, int length);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgSignedDataDetachedVerifyUpdate(IntPtr handle, byte[] tbs, int length);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgSignedDataEncode(IntPtr hSignedData, out IntPtr data, out int len);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgSignedDataGetArchiveTimeStampV3HashAlgo(IntPtr handle, int index, int tsIndex);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgSignedDataGetCRLs(IntPtr hSignedData, out IntPtr crls, out IntPtr lens, out int count);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgSignedDataGetCertificates(IntPtr hSignedData, out IntPtr certs, out int count);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKIMsgSignedDataGetCountersignatureCert(IntPtr handle, int index, int countersignIndex);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgSignedDataGetEncCert(IntPtr hSignedData, int index, out IntPtr ptrCert);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgSignedDataGetIntegerAttribute(IntPtr handle, int signedDataAttributeSignerCount, int index, out int count);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgSignedDataGetRevocationInfoChoices(IntPtr hSignedData, out IntPtr pOutData, out IntPtr pOutLen, out int outCount);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKIMsgSignedDataGetSignCert(IntPtr handle, int index);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgSignedDataGetSignedAttribute(IntPtr hSignedData, int index, int attrIndex, out IntPtr pAttrType, out IntPtr pAttrValue, out int len);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgSignedDataGetStringAttribute(IntPtr hSignedData, int atrrId, int index, out IntPtr pUtf8Out);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKIMsgSignedDataGetTSACert(IntPtr handle, int index);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKIMsgSignedDataGetTimeStampHandle(IntPtr handle, int index);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgSignedDataGetUnsignedAttribute(IntPtr hSignedData, int index, int attrIndex, out IntPtr pAttrType, out IntPtr pAttrValue, out int len);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgSignedDataGetUnsignedAttributeEncode(IntPtr hSignedData, int index, int attrIndex, out IntPtr pOutData, out int outLen);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKIMsgSignedDataGetVerifyHandle(IntPtr handle, int index);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgSignedDataMaybe(byte[] data, int dataLength, out int isDet);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgSignedDataSetAdbeRevocationInfoArchival(IntPtr hSignedData, int index, IntPtr[] crlsPtr, int[] crlsLen, int crlsCount, IntPtr[] ocspsPtr, int[] ocspsLen, int ocspsCount);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgSignedDataSetAdbeRevocationInfoArchivalOnlyCRL(IntPtr hSignedData, int index, IntPtr[] crlsPtr, int[] crlsLen, int crlsCount, IntPtr arg6, IntPtr arg7, int arg8);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgSignedDataSetAdbeRevocationInfoArchivalOnlyOCSP(IntPtr hSignedData, int index, IntPtr arg3, IntPtr arg4, int arg5, IntPtr[] ocspsPtr, int[] ocspsLen, int ocspsCount);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgSignedDataSetContentTimeStamp(IntPtr hSignedData, int index, int hashAlgo, byte[] urlBuffer);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgSignedDataSetCryptoHandle(IntPtr handle, IntPtr device);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgSignedDataSetEncCert(IntPtr handle, int index, int flag, IntPtr cert);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgSignedDataSetIntegerAttribute(IntPtr handle, int signedDataAttributeDetached, int index, int algo);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgSignedDataSetSignCert(IntPtr hSignedData, IntPtr cert, byte[] utf8Pwd);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgSignedDataSetSignCertWithoutPwd(IntPtr hSignedData, IntPtr cert, IntPtr arg3);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgSignedDataSetStringAttribute(IntPtr hSignedData, int atrrId, int index, byte[] utf8Value);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgSignedDataSign(IntPtr hSignedData, IntPtr tbs, int length, out IntPtr pOut, out int outLength);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgSignedDataSign(IntPtr hSignedData, byte[] tbs, int length, out IntPtr pOut, out int outLength);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgSignedDataSignFinal(IntPtr hSignedData, out IntPtr pOut, out int outLength);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgSignedDataSignInit(IntPtr hSignedData, out IntPtr pOut, out int outLength);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgSignedDataSignUpdate(IntPtr hSignedData, byte[] tbs, int length, out IntPtr pOut, out int outLength);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgSignedDataSignWithTimeStamp(IntPtr hSignedData, byte[] utf8TsaName, IntPtr tbs, int length, out IntPtr pOut, out int outLength);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgSignedDataSignWithTimeStamp(IntPtr hSignedData, byte[] utf8TsaName, byte[] tbs, int length, out IntPtr pOut, out int outLength);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgSignedDataSignWithTimeStampFinal(IntPtr hSignedData, byte[] utf8TsaName, out IntPtr pOut, out int outLength);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgSignedDataSignWithTimeStampFinalWithoutTsaName(IntPtr hSignedData, IntPtr arg2, out IntPtr pOut, out int outLength);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgSignedDataSignWithTimeStampWithoutTsaName(IntPtr hSignedData, IntPtr arg2, IntPtr tbs, int length, out IntPtr pOut, out int outLength);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgSignedDataSignWithTimeStampWithoutTsaName(IntPtr hSignedData, IntPtr arg2, byte[] tbs, int length, out IntPtr pOut, out int outLength);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgSignedDataVerify(IntPtr hSignedData, byte[] signature, int length, out IntPtr pOut, out int outLength);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgSignedDataVerifyArchiveTimeStampV3(IntPtr handle, byte[] tbs, long longLength, int index, int tsIndex, IntPtr arg6, out IntPtr tsHandle);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgSignedDataVerifyArchiveTimeStampV3ByHashValue(IntPtr handle, byte[] hashValue, int hashValueLength, int index, int tsIndex, IntPtr arg6, out IntPtr tsHandle);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgSignedDataVerifyContentTimeStamp(IntPtr handle, int index, IntPtr arg3, out IntPtr tsHandle);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgSignedDataVerifyCountersignature(IntPtr handle, int index, int countersignIndex, IntPtr cert);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgSignedDataVerifyFinal(IntPtr handle);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgSignedDataVerifyInit(IntPtr handle);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgSignedDataVerifyTimeStamp(IntPtr handle, int index, IntPtr cert);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgSignedDataVerifyUpdate(IntPtr hSignedData, byte[] signature, int length, out IntPtr pOut, out int outLength);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgTimeStampAddReqExt(IntPtr hTimeStamp, byte[] utf8, int arg3, byte[] extValue, int extValueLength);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgTimeStampGetAccuracy(IntPtr handle, out int seconds, out int millis, out int micros);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgTimeStampGetCertReq(IntPtr handle, out int seted);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgTimeStampGetHashAlgorithm(IntPtr handle);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgTimeStampGetMessageImprint(IntPtr hTimeStamp, out IntPtr pOut, out int outLength);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgTimeStampGetNonce(IntPtr hTimeStamp, out IntPtr pOutData, out int outLen);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKIMsgTimeStampGetPolicy(IntPtr hTimeStamp);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgTimeStampGetReqEncode(IntPtr hTimeStamp, out IntPtr pOutData, out int outLen);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgTimeStampGetResponse(IntPtr handle, out int timeStampRespStatus);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKIMsgTimeStampGetSerialNumber(IntPtr hTimeStamp);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKIMsgTimeStampGetTSACert(IntPtr handle);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKIMsgTimeStampGetTime(IntPtr hTimeStamp);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgTimeStampGetTimeStampToken(IntPtr hTimeStamp, out IntPtr pOut, out int outLength);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgTimeStampGetTimeStampTokenFromResponse(byte[] resp, int respLen, out int status, out IntPtr pOutData, out int outLen);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgTimeStampSetCertReq(IntPtr handle, int arg2);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgTimeStampSetDefaultTSA(IntPtr hTimeStamp, IntPtr arg2);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgTimeStampSetHashAlgorithm(IntPtr handle, int value);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgTimeStampSetMessageImprint(IntPtr handle, byte[] value, int valueLength);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgTimeStampSetNonce(IntPtr handle, int arg2, IntPtr arg3, int length);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgTimeStampSetNonceValue(IntPtr handle, int arg2, byte[] nonce, int nonceLength);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgTimeStampSetPolicy(IntPtr hTimeStamp, byte[] utf8Policy);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgTimeStampSetTSA(IntPtr hTimeStamp, byte[] utf8Url);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgTimeStampSetTSACert(IntPtr handle, IntPtr cert);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKIMsgVerifyTimeStampToken(byte[] token, int length, IntPtr arg3);

        [DllImport(DllName)]
        internal static extern int WeltanoPKIMsgVerifyTimeStampTokenBySignedDataHandle(byte[] token, int length, IntPtr signedData, out IntPtr tmp);

        [DllImport(DllName)]
        internal static extern int WeltanoPKISelectCert(byte[] typebyte, IntPtr exprbyte, out IntPtr hCert);

        [DllImport(DllName)]
        internal static extern int WeltanoPKISelectCert(byte[] typebyte, byte[] exprbyte, out IntPtr hCert);

        [DllImport(DllName)]
        internal static extern int WeltanoPKISetLastError(int errorCode);

        [DllImport(DllName)]
        internal static extern void WeltanoPKIUIDisplayCert(IntPtr hParentWnd, IntPtr handle);

        [DllImport(DllName)]
        internal static extern IntPtr WeltanoPKIUISelectCert(IntPtr hParentWnd, string title, string msg, IntPtr certsArray, int len);

        [DllImport(DllName)]
        internal static extern int weltano_arraylist_count(IntPtr signListHandle);

        [DllImport(DllName)]
        internal static extern void weltano_arraylist_free(IntPtr signListHandle);

        [DllImport(DllName)]
        internal static extern IntPtr weltano_arraylist_getitemref(IntPtr signListHandle, int i);

        [DllImport(DllName)]
        internal static extern void weltano_data_blob_free(IntPtr outdata);

        [DllImport(DllName)]
        internal static extern void weltano_free(IntPtr pString);

        [DllImport(DllName)]
        internal static extern IntPtr weltano_json_decode(byte[] param, int paramLength);

        [DllImport(DllName)]
        internal static extern void weltano_json_free(IntPtr json);

        [DllImport(DllName)]
        internal static extern int weltano_sm9_decrypt_key(IntPtr userKey, int hashAlgo, byte[] c, int cLength, int keyLen, IntPtr pointer);

        [DllImport(DllName)]
        internal static extern int weltano_sm9_generate_key(IntPtr masterKey, byte[] id, int idLength, int hashAlgo, int keyLen, out IntPtr userKey, out int userKeyLen);

        [DllImport(DllName)]
        internal static extern int weltano_sm9_masterkey_export_keypair(IntPtr key, out IntPtr resultPtr, out int resultLen);

        [DllImport(DllName)]
        internal static extern int weltano_sm9_masterkey_export_publickey(IntPtr key, out IntPtr resultPtr, out int resultLen);

        [DllImport(DllName)]
        internal static extern void weltano_sm9_masterkey_free(IntPtr handle);

        [DllImport(DllName)]
        internal static extern IntPtr weltano_sm9_masterkey_generate(int type, int hid);

        [DllImport(DllName)]
        internal static extern IntPtr weltano_sm9_masterkey_getfromuserkey(IntPtr userKeya);

        [DllImport(DllName)]
        internal static extern int weltano_sm9_masterkey_gethid(IntPtr handle);

        [DllImport(DllName)]
        internal static extern int weltano_sm9_masterkey_gettype(IntPtr handle);

        [DllImport(DllName)]
        internal static extern IntPtr weltano_sm9_masterkey_import_keypair(byte[] data, int length);

        [DllImport(DllName)]
        internal static extern IntPtr weltano_sm9_masterkey_import_publickey(byte[] data, int length);

        [DllImport(DllName)]
        internal static extern int weltano_sm9_receiver_keyexchange(IntPtr userKeyb, byte[] ida, int idaLength, int hashAlgo, byte[] ra, int raLength, int keyLen, IntPtr key, out IntPtr rb, out int rb_len, int arg11, out IntPtr sa, out int sa_len, out IntPtr sb, out int sb_len);

        [DllImport(DllName)]
        internal static extern int weltano_sm9_sender_keyexchange(IntPtr userKeya, byte[] idb, int idbLength, int hashAlgo, byte[] ra, int raLength, byte[] ra7, int raLength8, byte[] rb, int rbLength, int keyLen, IntPtr key, int arg13, out IntPtr sa, out int sa_len, out IntPtr _Sb, out int _Sb_len);

        [DllImport(DllName)]
        internal static extern int weltano_sm9_sender_keyexchange_1ststep(IntPtr masterKey, byte[] idb, int idbLength, int hashAlgo, out IntPtr ra_priv, out int ra_priv_len, out IntPtr ra, out int ra_len);

        [DllImport(DllName)]
        internal static extern int weltano_sm9_sign(IntPtr userKey, int hashAlgo, byte[] data, int length, out IntPtr resultPtr, out int resultLen);

        [DllImport(DllName)]
        internal static extern int weltano_sm9_signhash(IntPtr userKey, IntPtr hHash, out IntPtr resultPtr, out int resultLen);

        [DllImport(DllName)]
        internal static extern int weltano_sm9_userkey_export(IntPtr key, out IntPtr resultPtr, out int resultLen);

        [DllImport(DllName)]
        internal static extern void weltano_sm9_userkey_free(IntPtr handle);

        [DllImport(DllName)]
        internal static extern int weltano_sm9_userkey_generate(IntPtr sm9MasterKey, int hashAlgo, byte[] id, int idLength, out IntPtr key);

        [DllImport(DllName)]
        internal static extern int weltano_sm9_userkey_getid(IntPtr key, out IntPtr resultPtr, out int resultLen);

        [DllImport(DllName)]
        internal static extern IntPtr weltano_sm9_userkey_import(byte[] data, int length);

        [DllImport(DllName)]
        internal static extern int weltano_sm9_verify(IntPtr masterKey, byte[] id, int idLength, int hashAlgo, byte[] data, int length, byte[] sign, int signLength);

        [DllImport(DllName)]
        internal static extern int weltano_sm9_verifyhash(IntPtr masterKey, byte[] id, int idLength, IntPtr hHash, byte[] sign, int signLength);

        [DllImport(DllName)]
        internal static extern void weltano_ustring_free(IntPtr id);

        [DllImport(DllName)]
        internal static extern IntPtr weltano_ustring_newutf8(byte[] bytes, int bytesLength);

        [DllImport(DllName)]
        internal static extern int weltano_ustring_toutf8(IntPtr ustr, out IntPtr pString, out int strLen);

        [DllImport(DllName)]
        internal static extern IntPtr weltano_xml_decode_signature(IntPtr xmlSignatureNodeHandle);

        [DllImport(DllName)]
        internal static extern IntPtr weltano_xml_doc_dump(IntPtr doc, int arg2);

        [DllImport(DllName)]
        internal static extern void weltano_xml_doc_free(IntPtr doc);

        [DllImport(DllName)]
        internal static extern IntPtr weltano_xml_doc_getrootelement(IntPtr docHandle);

        [DllImport(DllName)]
        internal static extern int weltano_xml_end();

        [DllImport(DllName)]
        internal static extern void weltano_xml_free_signature(IntPtr verifyCtx);

        [DllImport(DllName)]
        internal static extern IntPtr weltano_xml_getidelemnode(IntPtr doc, IntPtr id);

        [DllImport(DllName)]
        internal static extern int weltano_xml_init();

        [DllImport(DllName)]
        internal static extern int weltano_xml_node_findsignature(IntPtr rootHandle, out IntPtr signListHandle);

        [DllImport(DllName)]
        internal static extern IntPtr weltano_xml_parse(byte[] xmlData, int xmlDataLength);

        [DllImport(DllName)]
        internal static extern IntPtr weltano_xml_parsefile(byte[] byteFileName);

        [DllImport(DllName)]
        internal static extern int weltano_xml_signature_addcert(IntPtr verifyCtx, IntPtr cert);

        [DllImport(DllName)]
        internal static extern IntPtr weltano_xml_signature_getid(IntPtr verifyCtxHandle);

        [DllImport(DllName)]
        internal static extern IntPtr weltano_xml_signature_getsignedinfo(IntPtr verifyCtxHandle);

        [DllImport(DllName)]
        internal static extern void weltano_xml_signature_key_free(IntPtr signCertHandle);

        [DllImport(DllName)]
        internal static extern IntPtr weltano_xml_signature_key_getcert(IntPtr signCertHandle);

        [DllImport(DllName)]
        internal static extern int weltano_xml_signature_referencectx_gethashalgoid(IntPtr refCtx);

        [DllImport(DllName)]
        internal static extern IntPtr weltano_xml_signature_referencectx_getid(IntPtr refCtx);

        [DllImport(DllName)]
        internal static extern IntPtr weltano_xml_signature_referencectx_gettransforms(IntPtr refCtx);

        [DllImport(DllName)]
        internal static extern IntPtr weltano_xml_signature_referencectx_gettype(IntPtr refCtx);

        [DllImport(DllName)]
        internal static extern IntPtr weltano_xml_signature_referencectx_geturi(IntPtr refCtx);

        [DllImport(DllName)]
        internal static extern int weltano_xml_signature_referencevalidation_ex(IntPtr verifyCtx, int flag, IntPtr arg3, int arg4, out int reason);

        [DllImport(DllName)]
        internal static extern int weltano_xml_signature_setid(IntPtr doc);

        [DllImport(DllName)]
        internal static extern int weltano_xml_signature_sign_ex(IntPtr snode, IntPtr signCert, IntPtr json, out int reason);

        [DllImport(DllName)]
        internal static extern int weltano_xml_signature_signaturevalidation(IntPtr verifyCtx, out IntPtr signCertHandle, out int reason);

        [DllImport(DllName)]
        internal static extern void weltano_xml_signature_signedinfoctx_free(IntPtr signedInfoCtxHandle);

        [DllImport(DllName)]
        internal static extern int weltano_xml_signature_signedinfoctx_getc14nmethon(IntPtr signedInfoCtxHandle);

        [DllImport(DllName)]
        internal static extern IntPtr weltano_xml_signature_signedinfoctx_getc14nparam(IntPtr signedInfoCtxHandle);

        [DllImport(DllName)]
        internal static extern IntPtr weltano_xml_signature_signedinfoctx_getrefs(IntPtr signedInfoCtxHandle);

        [DllImport(DllName)]
        internal static extern int weltano_xml_signature_signedinfoctx_getsignalgoid(IntPtr signedInfoCtxHandle);

        [DllImport(DllName)]
        internal static extern int weltano_xml_signature_transformctx_getalgoid(IntPtr transformCtx);

        [DllImport(DllName)]
        internal static extern IntPtr weltano_xml_signature_transformctx_getparam(IntPtr transformCtx);

        [DllImport(DllName)]
        internal static extern int weltano_xml_signature_xades_getsignaturetimestampcount(IntPtr verifyCtx);

        [DllImport(DllName)]
        internal static extern int weltano_xml_signature_xades_verifysignaturetimestamp(IntPtr verifyCtx, int arg2, IntPtr arg3, out IntPtr timestampHandle);
    }
}
