/*
 * Wraps native PKI calls for JWT MAC and encryption, global certificate-selection and algorithm
 * configuration, application-level certificate crypto (encrypt, sign, envelopes, timestamps),
 * device lookup, JSON/DER conversion and SM9 keys. Most methods share one pattern. Managed
 * arguments are turned into byte arrays or handles, the Interop function is called, and a status
 * other than ERR_OK becomes a PkiException. Any native output buffer is copied into a managed
 * array or string inside a try block and released with WeltanoPKICryptoFreeMemory in the finally
 * block. Methods that take an offset pass the caller's array directly when the offset is zero and
 * otherwise pass a fresh copy of the requested slice, because the native side reads from the start
 * of the array.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Weltano.Pki
{
    static internal partial class InteropHelper
    {
        /// <summary>
        /// Computes a MAC over the JWT behind hJWT with the given key and returns the native result
        /// as UTF-8 text. The managed algorithm id is first mapped to the native one by
        /// ToCJwsAlgorithm.
        /// </summary>
        internal static string WeltanoPKIMsgJWTMac(IntPtr hJWT, byte[] key, int algo)
        {
            // Every field is set so the struct is definitely assigned before it is passed by ref.
            // The MAC call below passes IntPtr.Zero as its parameter argument, so only the
            // returned algorithm id is used from this mapping.
            PSSParam pssParam;
            pssParam.hashalgo = 0;
            pssParam.mgfalgo = 0;
            pssParam.saltlen = 0;

            int signAlgo = ToCJwsAlgorithm(algo, ref pssParam);
            // -1 means ToCJwsAlgorithm found no native id for algo. The native library is never
            // called in that case, and the error code is fixed at -9.
            if (signAlgo == -1)
            {
                throw new PkiException(-9, "bad jwt mac algo");
            }

            IntPtr entryPtr;
            int entryLen;
            int retVal;
            // On success the native side allocates entryPtr with entryLen bytes. This method must
            // release that buffer, which the finally block below does.
            retVal = Interop.WeltanoPKIMsgJWTMac(hJWT, signAlgo, IntPtr.Zero, key, key.Length, out entryPtr, out entryLen);
            if (retVal != Interop.ERR_OK)
            {
                throw new PkiException(retVal, "WeltanoPKIMsgJWTMac fail");
            }
            // The finally block frees the native buffer even if copying or UTF-8 decoding throws.
            try
            {
                byte[] entry = GetByteArray(entryPtr, entryLen);
                UTF8Encoding encoding = new UTF8Encoding();
                return encoding.GetString(entry);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(entryPtr);
            }
        }

        /// <summary>
        /// Encrypts the JWT for the key in cert without key-agreement parameters, so IntPtr.Zero is
        /// sent in their place. cert must not be null, because its Handle is read unconditionally.
        /// </summary>
        internal static string WeltanoPKIMsgJWTEncryptByCert(IntPtr hJWT, int cekAlgo, Certificate cert, int kekAlgo, int certIdType)
        {
            IntPtr resultPtr;
            int resultLen;
            int retVal;
            retVal = Interop.WeltanoPKIMsgJWTEncryptByCert(hJWT, cekAlgo, cert.Handle, kekAlgo, IntPtr.Zero, certIdType, out resultPtr, out resultLen);
            if (retVal != Interop.ERR_OK)
            {
                throw new PkiException(retVal, "WeltanoPKIMsgJWTEncryptByCert fail");
            }
            try
            {
                byte[] result = GetByteArray(resultPtr, resultLen);
                UTF8Encoding encoding = new UTF8Encoding();
                return encoding.GetString(result);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(resultPtr);
            }
        }
        
        /// <summary>
        /// Same as the overload above, but also passes the party U and party V info through a
        /// JWEEcdhESParam built by ToJWEEcdhESParam.
        /// </summary>
        internal static string WeltanoPKIMsgJWTEncryptByCert(IntPtr hJWT, int cekAlgo, Certificate cert, int kekAlgo, byte[] partyUInfo, byte[] partyVInfo, int certIdType)
        {
            JWEEcdhESParam param = ToJWEEcdhESParam(partyUInfo, partyVInfo);
            IntPtr resultPtr;
            int resultLen;
            int retVal;
            retVal = Interop.WeltanoPKIMsgJWTEncryptByCert(hJWT, cekAlgo, cert.Handle, kekAlgo, ref param, certIdType, out resultPtr, out resultLen);
            // The two pointers inside param are released right after the call and before the
            // status check. They are therefore freed on both the success and the failure path, and
            // param must not be used after this point.
            Interop.WeltanoPKICryptoFreeMemory(param.partyUInfo);
            Interop.WeltanoPKICryptoFreeMemory(param.partyVInfo);
            if (retVal != Interop.ERR_OK)
            {
                throw new PkiException(retVal, "WeltanoPKIMsgJWTEncryptByCert fail");
            }
            try
            {
                byte[] result = GetByteArray(resultPtr, resultLen);
                UTF8Encoding encoding = new UTF8Encoding();
                return encoding.GetString(result);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(resultPtr);
            }
        }

        /// <summary>
        /// Encrypts the JWT with a symmetric key. IntPtr.Zero stands in for the password-based
        /// parameter block taken by the overload below, and key must be non-null because key.Length
        /// is read.
        /// </summary>
        internal static string WeltanoPKIMsgJWTEncryptByKey(IntPtr hJWT, int cekAlgo, int kekAlgo, byte[] key)
        {
            IntPtr resultPtr;
            int resultLen;
            int retVal;
            retVal = Interop.WeltanoPKIMsgJWTEncryptByKey(hJWT, cekAlgo, kekAlgo, IntPtr.Zero, key, key.Length, out resultPtr, out resultLen);
            if (retVal != Interop.ERR_OK)
            {
                throw new PkiException(retVal, "WeltanoPKIMsgJWTEncryptByKey fail");
            }
            try
            {
                byte[] result = GetByteArray(resultPtr, resultLen);
                UTF8Encoding encoding = new UTF8Encoding();
                return encoding.GetString(result);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(resultPtr);
            }
        }

        /// <summary>
        /// Password-based variant: salt and iterCount are packed into a PKCS5PBKDFParam by
        /// ToJWEPbes2Param, and the struct goes to the native call by reference.
        /// </summary>
        internal static string WeltanoPKIMsgJWTEncryptByKey(IntPtr hJWT, int cekAlgo, int kekAlgo, byte[] key, byte[] salt, int iterCount)
        {
            PKCS5PBKDFParam param = ToJWEPbes2Param(salt, iterCount);
            IntPtr resultPtr;
            int resultLen;
            int retVal;
            retVal = Interop.WeltanoPKIMsgJWTEncryptByKey(
                hJWT, cekAlgo, kekAlgo,
                ref param,
                key, key.Length, out resultPtr, out resultLen);
            // The salt pointer held in param is freed right after the call and before the status
            // check, so it is released whether the encryption succeeded or failed.
            Interop.WeltanoPKICryptoFreeMemory(param.salt);
            if (retVal != Interop.ERR_OK)
            {
                throw new PkiException(retVal, "WeltanoPKIMsgJWTEncryptByKey fail");
            }
            try
            {
                byte[] result = GetByteArray(resultPtr, resultLen);
                UTF8Encoding encoding = new UTF8Encoding();
                return encoding.GetString(result);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(resultPtr);
            }
        }

        /// <summary>
        /// Returns the JWT header as Json. When the native call reports ERR_NOT_FOUND, an empty
        /// JSON object comes back instead of an exception.
        /// </summary>
        internal static Json WeltanoPKIMsgJWTGetHeader(IntPtr hJWT)
        {
            IntPtr HeaderPtr;
            int HeaderLen;
            int retVal;
            retVal = Interop.WeltanoPKIMsgJWTGetHeader(hJWT, out HeaderPtr, out HeaderLen);
            if (retVal == Interop.ERR_NOT_FOUND)
            {
                return Json.NewObject();
            }
            else if (retVal != Interop.ERR_OK)
            {
                throw new PkiException(retVal, "WeltanoPKIMsgJWTGetHeader fail");
            }

            try
            {
                // GetHeaderJson reads HeaderLen bytes from the native buffer. The result is
                // produced before the finally block frees that buffer.
                return GetHeaderJson(HeaderPtr, HeaderLen);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(HeaderPtr);
            }
        }

        /// <summary>
        /// Returns the claims as Json using the same buffer-to-Json conversion as the header. There
        /// is no ERR_NOT_FOUND case here, so any non-OK status, including not-found, throws.
        /// </summary>
        internal static Json WeltanoPKIMsgJWTGetClaims(IntPtr hJWT)
        {
            IntPtr claimPtr;
            int claimLen;
            int retVal;
            retVal = Interop.WeltanoPKIMsgJWTGetClaimsEncode(hJWT, out claimPtr, out claimLen);
            if (retVal != Interop.ERR_OK)
            {
                throw new PkiException(retVal, "WeltanoPKIMsgJWTGetClaimsEncode fail");
            }

            try
            {
                return GetHeaderJson(claimPtr, claimLen);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(claimPtr);
            }
        }

        /// <summary>
        /// Looks up a single claim by name, sent to native code as UTF-8 bytes. The value comes
        /// back as a pointer with no length, so GetUtf8String reads the string from the pointer
        /// alone.
        /// </summary>
        internal static string WeltanoPKIMsgJWTGetClaimValue(IntPtr hJWT, string name)
        {
            byte[] bName = Utf8Encode(name);
            IntPtr claimPtr;
            int retVal;
            retVal = Interop.WeltanoPKIMsgJWTGetClaimValue(hJWT, bName, out claimPtr);
            // A missing claim yields null rather than an exception. Callers must therefore tell
            // null apart from a claim whose value is an empty string.
            if (retVal == Interop.ERR_NOT_FOUND)
            {
                return null;
            }
            if (retVal != Interop.ERR_OK)
            {
                throw new PkiException(retVal, "WeltanoPKIMsgJWTGetClaimValue fail");
            }
            try
            {
                return GetUtf8String(claimPtr);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(claimPtr);
            }
        }

        /// <summary>
        /// Returns the full encoded form of the JWT as a UTF-8 string copied out of the native
        /// buffer.
        /// </summary>
        internal static string WeltanoPKIMsgJWTGetEncode(IntPtr hJWT)
        {
            IntPtr resultPtr;
            int resultLen;
            int retVal;
            retVal = Interop.WeltanoPKIMsgJWTGetEncode(hJWT, out resultPtr, out resultLen);
            if (retVal != Interop.ERR_OK)
            {
                throw new PkiException(retVal, "WeltanoPKIMsgJWTGetEncode fail");
            }

            try
            {
                byte[] result = GetByteArray(resultPtr, resultLen);
                UTF8Encoding encoding = new UTF8Encoding();
                return encoding.GetString(result);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(resultPtr);
            }
        }

        /// <summary>
        /// Sets the process-wide certificate selection policy from a UTF-8 encoded string; a non-OK
        /// status throws.
        /// </summary>
        internal static void WeltanoPKIConfigSetSelectCertPolicy(string policy)
        {
            byte[] bPolicy = Utf8Encode(policy);
            int retVal = Interop.WeltanoPKIConfigSetSelectCertPolicy(bPolicy);
            if (retVal != Interop.ERR_OK)
            {
                throw new PkiException(retVal, "WeltanoPKIConfigSetSelectCertPolicy fail");
            }
        }

        /// <summary>
        /// The native getter returns only a pointer, so a zero pointer is the failure signal and
        /// the error code comes from Util.GetLastError.
        /// </summary>
        internal static string WeltanoPKIConfigGetSelectCertPolicy()
        {
            IntPtr resultPtr = Interop.WeltanoPKIConfigGetSelectCertPolicy();
            if (resultPtr == IntPtr.Zero)
            {
                throw new PkiException(Util.GetLastError(), "WeltanoPKIConfigGetSelectCertPolicy fail");
            }
            try
            {
                return GetUtf8String(resultPtr);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(resultPtr);
            }
        }

        /// <summary>
        /// A null condition is passed to native code as a zero pointer rather than being UTF-8
        /// encoded; any other value is sent as UTF-8 bytes.
        /// </summary>
        internal static void WeltanoPKIConfigSetFilterCertCondition(string condition)
        {
            int retVal;
            if (condition == null)
            {
                retVal = Interop.WeltanoPKIConfigSetFilterCertCondition(IntPtr.Zero);
            }
            else
            {
                byte[] bCondition = Utf8Encode(condition);                
                retVal = Interop.WeltanoPKIConfigSetFilterCertCondition(bCondition);
            }
            if (retVal != Interop.ERR_OK)
            {
                throw new PkiException(retVal, "WeltanoPKIConfigSetFilterCertCondition fail");
            }
        }

        /// <summary>
        /// A zero pointer means no filter is set, so it maps to null here rather than throwing.
        /// WeltanoPKIConfigGetSelectCertPolicy throws in that case instead.
        /// </summary>
        internal static string WeltanoPKIConfigGetFilterCertCondition()
        {            
            IntPtr resultPtr = Interop.WeltanoPKIConfigGetFilterCertCondition();
            if (resultPtr == IntPtr.Zero)
            {
                return null;
            }
            // The returned string is copied before the native buffer is freed in the finally
            // block.
            try
            {
                return GetUtf8String(resultPtr);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(resultPtr);
            }
        }

        /// <summary>
        /// Returns the signature algorithm id the configuration picks for cert. A return of -1
        /// means failure, and its error code comes from Util.GetLastError. Extra parameters are
        /// returned through param, which stays null unless the id is 22.
        /// </summary>
        internal static int WeltanoPKIConfigGetSignAlgo(Certificate cert, out object param)
        {
            param = null;
            IntPtr resultPtr;
            int retVal = Interop.WeltanoPKIConfigGetSignAlgo(cert.Handle, out resultPtr);
            if (retVal == -1)
            {
                throw new PkiException(Util.GetLastError(), "WeltanoPKIConfigGetSignAlgo fail");
            }

            // For id 22, resultPtr points to three 32-bit integers. They are copied into a
            // PSSParam, which is boxed into param.
            if (retVal == 22)
            {
                PSSParam rsaPSSParam;
                // The layout read here puts mgfalgo at offset 0, saltlen at 4 and hashalgo at 8.
                // The OAEP block read further below uses a different order, with the hash at
                // offset 0.
                rsaPSSParam.mgfalgo = Marshal.ReadInt32(resultPtr);
                rsaPSSParam.saltlen = Marshal.ReadInt32(resultPtr, 4);
                rsaPSSParam.hashalgo = Marshal.ReadInt32(resultPtr, 8);
                param = rsaPSSParam;
            }

            // For any id other than -1, the block is released only after its values have been
            // copied, and only when the native side actually returned one.
            if (resultPtr != IntPtr.Zero)
            {
                Interop.WeltanoPKICryptoFreeMemory(resultPtr);
            }
            return retVal;
        }

        /// <summary>
        /// Sets the signature algorithm used for one public key type, named by a UTF-8 encoded
        /// string; a non-OK status throws.
        /// </summary>
        internal static void WeltanoPKIConfigSetSignAlgo(string publicKeyType, int algo)
        {
            byte[] bPublicKeyType = Utf8Encode(publicKeyType);
            int retVal = Interop.WeltanoPKIConfigSetSignAlgo(bPublicKeyType, algo);
            if (retVal != Interop.ERR_OK)
            {
                throw new PkiException(retVal, "WeltanoPKIConfigSetSignAlgo fail");
            }
        }

        /// <summary>
        /// Returns the public-key encryption algorithm id chosen for cert. -1 means failure with
        /// the error code taken from Util.GetLastError. For id 32, param ends up holding an
        /// RSAPkcs1Oaep with its own managed copy of the label; for other ids it stays null.
        /// </summary>
        internal static int WeltanoPKIConfigGetPublicKeyEncryptAlgo(Certificate cert, out object param)
        {
            param = null;
            IntPtr resultPtr;
            int retVal = Interop.WeltanoPKIConfigGetPublicKeyEncryptAlgo(cert.Handle, out resultPtr);
            if (retVal == -1)
            {
                throw new PkiException(Util.GetLastError(), "WeltanoPKIConfigGetPublicKeyEncryptAlgo fail");
            }

            if (retVal == 32)
            {
                OAEPParam oaepParam;
                // Layout: hashalgo at 0, mgfalgo at 4, the label pointer at 8, and the label
                // length right after that pointer. The length offset is 16 in a 64-bit process and
                // 12 in a 32-bit one.
                oaepParam.hashalgo = Marshal.ReadInt32(resultPtr);
                oaepParam.mgfalgo = Marshal.ReadInt32(resultPtr, 4);
                oaepParam.label = Marshal.ReadIntPtr(resultPtr, 8);
                oaepParam.labellen = Marshal.ReadInt32(resultPtr, 8 + Marshal.SizeOf(typeof(IntPtr)));
                param = oaepParam;

                // The OAEP values are copied into a managed structure so that both native
                // allocations can be released before returning. The OAEPParam assigned to param
                // above is replaced by this structure.
                RSAPkcs1Oaep rsaOeapParam;
                rsaOeapParam.hashAlgo = oaepParam.hashalgo;
                rsaOeapParam.mgfAlgo = oaepParam.mgfalgo;

                // A zero length gives an empty array instead of a copy from the label pointer.
                if (oaepParam.labellen == 0)
                {
                    rsaOeapParam.label = new byte[0];
                }
                else
                {
                    rsaOeapParam.label = GetByteArray(oaepParam.label, oaepParam.labellen);
                }
                // The label is a separate native allocation from the block that held its pointer,
                // so both are freed.
                Interop.WeltanoPKICryptoFreeMemory(oaepParam.label);
                Interop.WeltanoPKICryptoFreeMemory(resultPtr);
                param = rsaOeapParam;
            }
            else
            {
                // Ids other than 32 carry no parameters that are read here, but the block is still
                // freed when the native side returned one.
                if (resultPtr != IntPtr.Zero)
                {
                    Interop.WeltanoPKICryptoFreeMemory(resultPtr);
                }
            }
            return retVal;
        }

        /// <summary>
        /// Sets the public-key encryption algorithm for one public key type; a non-OK status
        /// throws.
        /// </summary>
        internal static void WeltanoPKIConfigSetPublicKeyEncryptAlgo(string publicKeyType, int algo)
        {
            byte[] bPublicKeyType = Utf8Encode(publicKeyType);
            int retVal = Interop.WeltanoPKIConfigSetPublicKeyEncryptAlgo(bPublicKeyType, algo);
            if (retVal != Interop.ERR_OK)
            {
                throw new PkiException(retVal, "WeltanoPKIConfigSetPublicKeyEncryptAlgo fail");
            }
        }

        /// <summary>
        /// Replaces the native configuration with the given UTF-8 encoded text; a non-OK status
        /// throws.
        /// </summary>
        internal static void WeltanoPKIConfigSetConfig(string config)
        {
            byte[] bconfig = Utf8Encode(config);
            int retVal = Interop.WeltanoPKIConfigSetConfig(bconfig);
            if (retVal != Interop.ERR_OK)
            {
                throw new PkiException(retVal, "WeltanoPKIConfigSetConfig fail");
            }
        }

        /// <summary>
        /// Unlike the filter-condition and select-cert-config getters, a zero pointer here is
        /// treated as an error and throws rather than returning null.
        /// </summary>
        internal static string WeltanoPKIConfigGetConfig()
        {
            IntPtr resultPtr = Interop.WeltanoPKIConfigGetConfig();
            if (resultPtr == IntPtr.Zero)
            {
                throw new PkiException(Util.GetLastError(), "WeltanoPKIConfigGetConfig fail");
            }
            try
            {
                return GetUtf8String(resultPtr);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(resultPtr);
            }
        }

        /// <summary>
        /// Encrypts length bytes of clearText starting at offset with the key of cert and returns
        /// the native ciphertext as a managed copy.
        /// </summary>
        internal static byte[] WeltanoPKIAppCertEncrypt(Certificate cert, byte[] clearText, int offset, int length)
        {
            IntPtr cipherPtr;
            int cipherLen;
            int retVal;
            // With offset 0 the whole array goes to native code, which reads only the first length
            // bytes. Otherwise a slice is copied: offset 3 and length 5 pass bytes 3 to 7.
            // Array.Copy throws ArgumentException if offset + length runs past the end of the
            // array.
            if (offset == 0)
            {
                retVal = Interop.WeltanoPKIAppCertEncrypt(cert.Handle, clearText, length, out cipherPtr, out cipherLen);
            }
            else
            {
                byte[] clearSmallText = new byte[length];
                Array.Copy(clearText, offset, clearSmallText, 0, length);
                retVal = Interop.WeltanoPKIAppCertEncrypt(cert.Handle, clearSmallText, length, out cipherPtr, out cipherLen);
            }          
            if (retVal != Interop.ERR_OK)
            {
                throw new PkiException(retVal, "WeltanoPKIAppCertEncrypt Fail");
            }
            try
            {
                return GetByteArray(cipherPtr, cipherLen);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(cipherPtr);
            }
        }

        /// <summary>
        /// Decrypts length bytes of cipherText at offset with the key of cert, using the same
        /// zero-offset shortcut and slice copy as the encrypt method.
        /// </summary>
        internal static byte[] WeltanoPKIAppCertDecrypt(Certificate cert, byte[] cipherText, int offset, int length)
        {
            IntPtr clearPtr;
            int clearTextLen;
            int retVal;
            if (offset == 0)
            {
                retVal = Interop.WeltanoPKIAppCertDecrypt(cert.Handle, cipherText, length, out clearPtr, out clearTextLen);
            }
            else
            {
                byte[] cipherSmallText = new byte[length];
                Array.Copy(cipherText, offset, cipherSmallText, 0, length);
                retVal = Interop.WeltanoPKIAppCertDecrypt(cert.Handle, cipherSmallText, length, out clearPtr, out clearTextLen);
            }            
            if (retVal != Interop.ERR_OK)
            {
                throw new PkiException(retVal, "WeltanoPKIAppCertDecrypt Fail");
            }
            try
            {
                return GetByteArray(clearPtr, clearTextLen);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(clearPtr);
            }
        }

        /// <summary>
        /// Signs length bytes of tbs at offset with the key of cert and returns the signature bytes
        /// copied from native memory.
        /// </summary>
        internal static byte[] WeltanoPKIAppSign(Certificate cert, byte[] tbs, int offset, int length)
        {
            IntPtr signPtr;
            int signLen;
            int retVal;
            if (offset == 0)
            {
                retVal = Interop.WeltanoPKIAppSign(cert.Handle, tbs, length, out signPtr, out signLen);
            }
            else
            {
                byte[] tbsSmallText = new byte[length];
                Array.Copy(tbs, offset, tbsSmallText, 0, length);
                retVal = Interop.WeltanoPKIAppSign(cert.Handle, tbsSmallText, length, out signPtr, out signLen);
            }            
            if (retVal != Interop.ERR_OK)
            {
                throw new PkiException(retVal, "WeltanoPKIAppSign Fail");
            }
            try
            {
                return GetByteArray(signPtr, signLen);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(signPtr);
            }
        }

        /// <summary>
        /// Builds enveloped data for cert. The native call returns both the encoded bytes and a
        /// handle to the enveloped-data object.
        /// </summary>
        internal static byte[] WeltanoPKIAppEnvelopedDataEncrypt(Certificate cert, byte[] clearText, int offset, int length)
        {
            IntPtr envelopedDataPtr;
            int envelopedDataLen;
            IntPtr hEnvelopedData;
            int retVal;
            if (offset == 0)
            {
                retVal = Interop.WeltanoPKIAppEnvelopedDataEncrypt(cert.Handle, clearText, length, out envelopedDataPtr, out envelopedDataLen, out hEnvelopedData);
            }
            else
            {
                byte[] clearSmallText = new byte[length];
                Array.Copy(clearText, offset, clearSmallText, 0, length);
                retVal = Interop.WeltanoPKIAppEnvelopedDataEncrypt(cert.Handle, clearSmallText, length, out envelopedDataPtr, out envelopedDataLen, out hEnvelopedData);
            }            
            if (retVal != Interop.ERR_OK)
            {
                throw new PkiException(retVal, "WeltanoPKIAppEnvelopedDataEncrypt Fail");
            }
            // Only the encoded bytes are returned, so the handle is released as soon as the call
            // has succeeded.
            Interop.WeltanoPKIMsgFreeEnvelopedData(hEnvelopedData);
            try
            {
                return GetByteArray(envelopedDataPtr, envelopedDataLen);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(envelopedDataPtr);
            }
        }

        /// <summary>
        /// Decrypts enveloped data. hEnvelopedData is handed to the caller through the out
        /// parameter and is not freed here, unlike in the encrypt method, so the caller owns it.
        /// </summary>
        internal static byte[] WeltanoPKIAppEnvelopedDataDecrypt(byte[] cipherText, int offset, int length, out IntPtr hEnvelopedData)
        {
            IntPtr clearPtr;
            int clearTextLen;
            int retVal;
            if (offset == 0)
            {
                retVal = Interop.WeltanoPKIAppEnvelopedDataDecrypt(cipherText, length, out clearPtr, out clearTextLen, out hEnvelopedData);
            }
            else
            {
                byte[] cipherSmallText = new byte[length];
                Array.Copy(cipherText, offset, cipherSmallText, 0, length);
                retVal = Interop.WeltanoPKIAppEnvelopedDataDecrypt(cipherSmallText, length, out clearPtr, out clearTextLen, out hEnvelopedData);
            } 
            if (retVal != Interop.ERR_OK)
            {
                throw new PkiException(retVal, "WeltanoPKIAppEnvelopedDataEncrypt Fail");
            }
            try
            {
                return GetByteArray(clearPtr, clearTextLen);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(clearPtr);
            }
        }

        /// <summary>
        /// Produces signed data over length bytes of tbs at offset. The bool detached is converted
        /// to the 1 or 0 that the native function takes.
        /// </summary>
        internal static byte[] WeltanoPKIAppSignedDataSign(Certificate cert, bool detached,
            byte[] tbs, int offset, int length)
        {
            IntPtr signDataPtr;
            int signDataLen;
            IntPtr hSignedData;
            int retVal;
            if (offset == 0)
            {
                retVal = Interop.WeltanoPKIAppSignedDataSign(cert.Handle, detached ? 1 : 0, 
                tbs, length, out signDataPtr, out signDataLen, out hSignedData);
            }
            else
            {
                byte[] tbsSmallText = new byte[length];
                Array.Copy(tbs, offset, tbsSmallText, 0, length);
                retVal = Interop.WeltanoPKIAppSignedDataSign(cert.Handle, detached ? 1 : 0, 
                tbsSmallText, length, out signDataPtr, out signDataLen, out hSignedData);
            }          
            // The signed-data handle is released before the status is checked, and only the
            // encoded bytes are returned.
            Interop.WeltanoPKIMsgFreeSignedData(hSignedData);
            if (retVal != Interop.ERR_OK)
            {
                throw new PkiException(retVal, "WeltanoPKIMsgFreeSignedData Fail");
            }
            try
            {
                return GetByteArray(signDataPtr, signDataLen);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(signDataPtr);
            }
        }

        /// <summary>
        /// Requests a timestamp token over length bytes of data at offset. The token bytes are
        /// returned, and hTimeStamp goes back through the out parameter without being freed here.
        /// </summary>
        internal static byte[] WeltanoPKIAppTimeStampGetToken(byte[] data, int offset, int length, out IntPtr hTimeStamp)
        {
            IntPtr timeStampTokenPtr;
            int timeStampTokenLen;
            int retVal;
            if (offset == 0)
            {
                retVal = Interop.WeltanoPKIAppTimeStampGetToken(data,length, out timeStampTokenPtr,
                out timeStampTokenLen, out hTimeStamp);
            }
            else
            {
                byte[] smallData = new byte[length];
                Array.Copy(data, offset, smallData, 0, length);
                retVal = Interop.WeltanoPKIAppTimeStampGetToken(smallData, length, out timeStampTokenPtr,
                out timeStampTokenLen, out hTimeStamp);
            }            
            if (retVal != Interop.ERR_OK)
            {
                throw new PkiException(retVal, "WeltanoPKIAppTimeStampGetToken Fail");
            }
            try
            {
                return GetByteArray(timeStampTokenPtr, timeStampTokenLen);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(timeStampTokenPtr);
            }
        }

        /// <summary>
        /// Attaches a timestamp to the signed-data object behind hSignedData and returns the newly
        /// encoded bytes. The handle itself is left to the caller.
        /// </summary>
        internal static byte[] WeltanoPKIAppSignedDataAttachTimeStamp(IntPtr hSignedData)
        {
            IntPtr signDataPtr;
            int signDataLen;
            int retVal = Interop.WeltanoPKIAppSignedDataAttachTimeStamp(hSignedData, out signDataPtr, out signDataLen);
            if (retVal != Interop.ERR_OK)
            {
                throw new PkiException(retVal, "WeltanoPKIAppSignedDataAttachTimeStamp Fail");
            }
            try
            {
                return GetByteArray(signDataPtr, signDataLen);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(signDataPtr);
            }
        }

        /// <summary>
        /// Finds a user certificate of the given type. A null condition is sent as a zero pointer.
        /// A zero result returns null without reading an error code; any other result is wrapped in
        /// a Certificate.
        /// </summary>
        internal static Certificate WeltanoPKIAppGetUserCert(int type, string condition)
        {
            IntPtr certPtr;
            if (condition == null)
            {
                certPtr = Interop.WeltanoPKIAppGetUserCert(type, IntPtr.Zero);
            }
            else
            {
                byte[] bCondition = Utf8Encode(condition);                
                certPtr = Interop.WeltanoPKIAppGetUserCert(type, bCondition);
            }
            if (certPtr == IntPtr.Zero)
            {
                return null;
            }
            return new Certificate(certPtr);
        }

        /// <summary>
        /// Opens the key pair of the certificate handle using a UTF-8 encoded password and wraps
        /// the returned handle in a KeyPair; a non-OK status throws.
        /// </summary>
        internal static KeyPair WeltanoPKIAppCertGetKeypair(IntPtr cert, string pwd)
        {
            byte[] bpwd = Utf8Encode(pwd);
            IntPtr keypairPtr;
            int retVal = Interop.WeltanoPKIAppCertGetKeypair(cert, bpwd, out keypairPtr);
            if (retVal != Interop.ERR_OK)
            {
                throw new PkiException(retVal, "WeltanoPKIAppCertGetKeypair Fail");
            }
            return new KeyPair(keypairPtr);
        }    

        /// <summary>
        /// Reads a string extension by OID. A zero pointer is split on the last error code:
        /// ERR_NOT_FOUND returns null and every other code throws.
        /// </summary>
        internal static string WeltanoPKIAppCertGetStringExtension(IntPtr cert, string extOid)
        {
            byte[] bExtOid = Utf8Encode(extOid);
            IntPtr resultPtr = Interop.WeltanoPKIAppCertGetStringExtension(cert, bExtOid);
            if (resultPtr == IntPtr.Zero)
            {
                int errorCode = Util.GetLastError();
                if (errorCode == Interop.ERR_NOT_FOUND)
                {
                    return null;
                }
                throw new PkiException(errorCode, "WeltanoPKIAppCertGetStringExtension Fail");
            }
            try
            {
                return GetUtf8String(resultPtr);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(resultPtr);
            }
        }

        /// <summary>
        /// Returns the native library's version text. A zero pointer throws with the code from
        /// Util.GetLastError.
        /// </summary>
        internal static string WeltanoPKIAppGetVersionInfo()
        {
            IntPtr resultPtr = Interop.WeltanoPKIAppGetVersionInfo(); 
            if (resultPtr == IntPtr.Zero)
            {
                int errorCode = Util.GetLastError();
                throw new PkiException(errorCode, "WeltanoPKIAppGetVersionInfo Fail");
            }
            try
            {
                return GetUtf8String(resultPtr);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(resultPtr);
            }
        }        

        /// <summary>
        /// Lists device ids. The native side returns an array of devNum pointers, each pointing to
        /// its own UTF-8 string allocation.
        /// </summary>
        internal static string[] WeltanoPKIAppDeviceGetDeviceId()
        {
            IntPtr devIdArrayPtr;
            int devNum;
            int retVal = Interop.WeltanoPKIAppDeviceGetDeviceId(out devIdArrayPtr, out devNum);
            if (retVal != Interop.ERR_OK)
            {
                throw new PkiException(retVal, "WeltanoPKIAppDeviceGetDeviceId Fail");
            }
            try
            {
                string[] devIds = new string[devNum];
                for (int i = 0; i < devNum; ++i)
                {
                    // Entry i sits at i times the pointer size. In a 64-bit process, entry 2 is
                    // read at offset 16.
                    int offset = i * Marshal.SizeOf(typeof(IntPtr));
                    IntPtr devIdPtr = Marshal.ReadIntPtr(devIdArrayPtr, offset);
                    devIds[i] = GetUtf8String(devIdPtr);
                }
                return devIds;
            }
            finally
            {
                // The cleanup reads each pointer again from the native array instead of from
                // partial managed results. That way every string is freed even if decoding stopped
                // part way, and the array itself is freed last.
                for (int i = 0; i < devNum; ++i)
                {
                    int offset = i * Marshal.SizeOf(typeof(IntPtr));
                    IntPtr devIdPtr = Marshal.ReadIntPtr(devIdArrayPtr, offset);
                    Interop.WeltanoPKICryptoFreeMemory(devIdPtr);
                }
                Interop.WeltanoPKICryptoFreeMemory(devIdArrayPtr);
            }
        }

        /// <summary>
        /// Checks a device password and returns the native status unchanged instead of throwing.
        /// retryNum is filled by the native call, and the caller must interpret the status.
        /// </summary>
        internal static int WeltanoPKIAppDeviceVerifyPwd(string id, string pwd, out int retryNum)
        {
            byte[] bpwd = Utf8Encode(pwd);
            byte[] bid = Utf8Encode(id);
            return Interop.WeltanoPKIAppDeviceVerifyPwd(bid, bpwd, out retryNum);
        }

        /// <summary>
        /// Sets the certificate selection configuration from UTF-8 text; a non-OK status throws.
        /// </summary>
        internal static void WeltanoPKICertSetSelectCertConfig(string config)
        {
            byte[] bconfig = Utf8Encode(config);
            int retVal = Interop.WeltanoPKICertSetSelectCertConfig(bconfig);
            if (retVal != Interop.ERR_OK)
            {
                throw new PkiException(retVal, "WeltanoPKICertSetSelectCertConfig Fail");
            }
        }

        /// <summary>
        /// A zero pointer means no configuration is set and yields null instead of an exception.
        /// </summary>
        internal static string WeltanoPKICertGetSelectCertConfig()
        {
            IntPtr resultPtr = Interop.WeltanoPKICertGetSelectCertConfig();
            if (resultPtr == IntPtr.Zero)
            {
                return null;
            }
            try
            {
                return GetUtf8String(resultPtr);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(resultPtr);
            }
        }        

        /// <summary>
        /// Returns the native timestamp-authority certificate handles as a managed array. On
        /// success only the pointer array is freed, and the handles pass to the caller.
        /// </summary>
        internal static IntPtr[] WeltanoPKICryptoGetTSACerts()
        {
            IntPtr certArrayPtr;
            int certNum;
            int retVal = Interop.WeltanoPKICryptoGetTSACerts(out certArrayPtr, out certNum);
            if (retVal != Interop.ERR_OK)
            {
                throw new PkiException(retVal, "WeltanoPKICryptoGetTSACerts Fail");
            }
            try
            {
                IntPtr[] certs;
                try
                {
                    certs = new IntPtr[certNum];
                    for (int i = 0; i < certNum; ++i)
                    {
                        int offset = i * Marshal.SizeOf(typeof(IntPtr));
                        certs[i] = Marshal.ReadIntPtr(certArrayPtr, offset);
                    }
                    return certs;
                }
                catch (Exception ex)
                {
                    // If copying the handles fails, each handle is freed with
                    // WeltanoPKICertFreeCert before rethrowing, so none are left without an owner.
                    // The finally block still frees the array itself.
                    for (int i = 0; i < certNum; ++i)
                    {
                        int offset = i * Marshal.SizeOf(typeof(IntPtr));
                        IntPtr certPtr = Marshal.ReadIntPtr(certArrayPtr, offset);
                        Interop.WeltanoPKICertFreeCert(certPtr);
                    }
                    throw;
                }
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(certArrayPtr);
            }
        }

        /// <summary>
        /// Converts a Json value to DER. The value is encoded as text, the text as UTF-8 bytes, and
        /// the DER bytes produced by native code are copied back.
        /// </summary>
        internal static byte[] WeltanoPKIJson2Der(Json json)
        {
            string jsonData = json.Encode();
            UTF8Encoding encoding = new UTF8Encoding();
            byte[] bJosnData = encoding.GetBytes(jsonData);

            IntPtr derPtr;
            int derLen;
            int retVal = Interop.WeltanoPKIJson2Der(bJosnData, bJosnData.Length,
                out derPtr, out derLen);
            if (retVal != Interop.ERR_OK)
            {
                throw new PkiException(retVal, "WeltanoPKICryptoGetTSACerts Fail");
            }
            try
            {
                return GetByteArray(derPtr, derLen);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(derPtr);
            }
        }

        /// <summary>
        /// Converts length bytes of DER at offset into Json. The native output is UTF-8 JSON text
        /// that is decoded and parsed with Json.Parse before the buffer is freed.
        /// </summary>
        internal static Json WeltanoPKIDer2Json(byte[] der, int offset, int length)
        {
            IntPtr jsonPtr;
            int jsonLen;
            int retVal;
            if (offset == 0)
            {
                retVal = Interop.WeltanoPKIDer2Json(der, length, out jsonPtr, out jsonLen);
            }
            else
            {
                byte[] smallDer = new byte[length];
                Array.Copy(der, offset, smallDer, 0, length);
                retVal = Interop.WeltanoPKIDer2Json(smallDer, length, out jsonPtr, out jsonLen);
            }            
            if (retVal != Interop.ERR_OK)
            {
                throw new PkiException(retVal, "WeltanoPKICryptoGetTSACerts Fail");
            }
            try
            {
                byte[] jsonData = GetByteArray(jsonPtr, jsonLen);
                UTF8Encoding encoding = new UTF8Encoding();
                return Json.Parse(encoding.GetString(jsonData));
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(jsonPtr);
            }
        }

        /// <summary>
        /// Looks up the message text for an error code; the native buffer is freed after it is
        /// copied into a string.
        /// </summary>
        internal static string WeltanoPKIGetErrorMsg(int errorCode)
        {
            IntPtr resultPtr = Interop.WeltanoPKIGetErrorMsg(errorCode);
            try
            {
                return GetUtf8String(resultPtr);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(resultPtr);
            }
        }

        /// <summary>
        /// Exports the public part of an SM9 master key as bytes copied from native memory.
        /// </summary>
        internal static byte[] weltano_sm9_masterkey_export_publickey(IntPtr key)
        {
            IntPtr resultPtr;
            int resultLen;
            int retVal = Interop.weltano_sm9_masterkey_export_publickey(key, out resultPtr, out resultLen);
            if (retVal != Interop.ERR_OK)
            {
                throw new PkiException(retVal, "weltano_sm9_masterkey_export_publickey Fail");
            }
            try
            {
                return GetByteArray(resultPtr, resultLen);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(resultPtr);
            }
        }

        /// <summary>
        /// Exports the full SM9 master key pair as bytes copied from native memory.
        /// </summary>
        internal static byte[] weltano_sm9_masterkey_export_keypair(IntPtr key)
        {
            IntPtr resultPtr;
            int resultLen;
            int retVal = Interop.weltano_sm9_masterkey_export_keypair(key, out resultPtr, out resultLen);
            if (retVal != Interop.ERR_OK)
            {
                throw new PkiException(retVal, "weltano_sm9_masterkey_export_keypair Fail");
            }
            try
            {
                return GetByteArray(resultPtr, resultLen);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(resultPtr);
            }
        }

        /// <summary>
        /// Imports an SM9 master public key from length bytes at offset. The native call returns no
        /// status, so a zero handle throws with code 0.
        /// </summary>
        internal static SM9MasterKey weltano_sm9_masterkey_import_publickey(byte[] data, int offset, int length)
        {
            IntPtr key;
            if (offset == 0)
            {
                key = Interop.weltano_sm9_masterkey_import_publickey(data, length);
            }
            else
            {
                byte[] smallData = new byte[length];
                Array.Copy(data, offset, smallData, 0, length);
                key = Interop.weltano_sm9_masterkey_import_publickey(smallData, length);
            }
            if(key == IntPtr.Zero)
            {
                throw new PkiException(0, "weltano_sm9_masterkey_import_publickey Fail");
            }

            // If building the wrapper throws, the native key is freed before rethrowing so it does
            // not leak. On success the SM9MasterKey holds the handle.
            try
            {
                return new SM9MasterKey(key);
            }
            catch (Exception ex)
            {
                Interop.weltano_sm9_masterkey_free(key);
                throw;
            }
        }

        /// <summary>
        /// Imports a full SM9 master key pair from length bytes at offset, with the same null check
        /// and cleanup-on-throw handling as the public-key import.
        /// </summary>
        internal static SM9MasterKey weltano_sm9_masterkey_import_keypair(byte[] data, int offset, int length)
        {
            IntPtr key;
            if (offset == 0)
            {
                key = Interop.weltano_sm9_masterkey_import_keypair(data, length);
            }
            else
            {
                byte[] smallData = new byte[length];
                Array.Copy(data, offset, smallData, 0, length);
                key = Interop.weltano_sm9_masterkey_import_keypair(smallData, length);
            }
            if (key == IntPtr.Zero)
            {
                throw new PkiException(0, "weltano_sm9_masterkey_import_keypair Fail");
            }

            try
            {
                return new SM9MasterKey(key);
            }
            catch (Exception ex)
            {
                Interop.weltano_sm9_masterkey_free(key);
                throw;
            }
        }

        /// <summary>
        /// Derives an SM9 user key for the identity bytes id from the master key. id must be
        /// non-null because id.Length is read.
        /// </summary>
        internal static SM9UserKey weltano_sm9_userkey_generate(IntPtr sm9MasterKey, int hashAlgo, Byte[] id)
        {
            IntPtr key;
            int retVal = Interop.weltano_sm9_userkey_generate(sm9MasterKey, hashAlgo, id, id.Length, out key);
            if (retVal != Interop.ERR_OK)
            {
                throw new PkiException(retVal, "weltano_sm9_userkey_generate Fail");
            }

            // The new user key is freed with weltano_sm9_userkey_free if wrapping it throws.
            try
            {
                return new SM9UserKey(key);
            }
            catch (Exception ex)
            {
                Interop.weltano_sm9_userkey_free(key);
                throw;
            }
        }

        /// <summary>
        /// Obtains a master key handle from a user key. Because it is freed with
        /// weltano_sm9_masterkey_free when wrapping fails, it is a separate handle owned by the
        /// returned object.
        /// </summary>
        internal static SM9MasterKey weltano_sm9_masterkey_getfromuserkey(IntPtr sm9UserKey)
        {
            IntPtr key;
            key = Interop.weltano_sm9_masterkey_getfromuserkey(sm9UserKey);
            if (key == IntPtr.Zero)
            {
                throw new PkiException(0, "weltano_sm9_masterkey_getfromuserkey Fail");
            }

            try
            {
                return new SM9MasterKey(key);
            }
            catch (Exception ex)
            {
                Interop.weltano_sm9_masterkey_free(key);
                throw;
            }
        }

        /// <summary>
        /// Exports an SM9 user key as bytes copied from native memory.
        /// </summary>
        internal static byte[] weltano_sm9_userkey_export(IntPtr key)
        {
            IntPtr resultPtr;
            int resultLen;
            int retVal = Interop.weltano_sm9_userkey_export(key, out resultPtr, out resultLen);
            if (retVal != Interop.ERR_OK)
            {
                throw new PkiException(retVal, "weltano_sm9_userkey_export Fail");
            }
            try
            {
                return GetByteArray(resultPtr, resultLen);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(resultPtr);
            }
        }

        /// <summary>
        /// Returns the identity bytes stored in an SM9 user key.
        /// </summary>
        internal static byte[] weltano_sm9_userkey_getid(IntPtr key)
        {
            IntPtr resultPtr;
            int resultLen;
            int retVal = Interop.weltano_sm9_userkey_getid(key, out resultPtr, out resultLen);
            if (retVal != Interop.ERR_OK)
            {
                throw new PkiException(retVal, "weltano_sm9_userkey_getid Fail");
            }
            try
            {
                return GetByteArray(resultPtr, resultLen);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(resultPtr);
            }
        }

        /// <summary>
        /// Imports an SM9 user key from length bytes at offset. A zero handle throws with code 0,
        /// and the handle is freed if wrapping it throws.
        /// </summary>
        internal static SM9UserKey weltano_sm9_userkey_import(byte[] data, int offset, int length)
        {
            IntPtr key;
            if (offset == 0)
            {
                key = Interop.weltano_sm9_userkey_import(data, length);
            }
            else
            {
                byte[] smallData = new byte[length];
                Array.Copy(data, offset, smallData, 0, length);

                key = Interop.weltano_sm9_userkey_import(smallData, length);
            }
            if (key == IntPtr.Zero)
            {
                throw new PkiException(0, "weltano_sm9_userkey_import Fail");
            }

            try
            {
                return new SM9UserKey(key);
            }
            catch (Exception ex)
            {
                Interop.weltano_sm9_userkey_free(key);
                throw;
            }
        }

        /// <summary>
        /// Signs length bytes of data at offset with an SM9 user key and the given hash algorithm,
        /// using the same slice copy as the other offset-taking methods.
        /// </summary>
        internal static byte[] weltano_sm9_sign(IntPtr userKey, int hashAlgo, byte[] data, int offset, int length)
        {
            IntPtr resultPtr;
            int resultLen;
            int retVal;
            if (offset == 0)
            {
                retVal = Interop.weltano_sm9_sign(userKey, hashAlgo, data, length, out resultPtr, out resultLen);
            }
            else
            {
                byte[] smallData = new byte[length];
                Array.Copy(data, offset, smallData, 0, length);

                retVal = Interop.weltano_sm9_sign(userKey, hashAlgo, smallData, length, out resultPtr, out resultLen);
            }          
            if (retVal != Interop.ERR_OK)
            {
                throw new PkiException(retVal, "weltano_sm9_sign Fail");
            }
            try
            {
                return GetByteArray(resultPtr, resultLen);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(resultPtr);
            }
        }

        /// <summary>
        /// Signs the digest held by the hash object hHash with an SM9 user key, returning the
        /// signature bytes.
        /// </summary>
        internal static byte[] weltano_sm9_signhash(IntPtr userKey, IntPtr hHash)
        {
            IntPtr resultPtr;
            int resultLen;
            int retVal = Interop.weltano_sm9_signhash(userKey, hHash, out resultPtr, out resultLen);
            if (retVal != Interop.ERR_OK)
            {
                throw new PkiException(retVal, "weltano_sm9_signhash Fail");
            }
            try
            {
                return GetByteArray(resultPtr, resultLen);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(resultPtr);
            }
        }

        /// <summary>
        /// Checks a signature over the digest in hHash against the master key and identity id. Any
        /// non-OK status, including a native error, gives false, so failures cannot be told apart
        /// from a bad signature.
        /// </summary>
        internal static bool weltano_sm9_verifyhash(IntPtr masterKey, byte[] id, IntPtr hHash, byte[] sign)
        {
            int retVal = Interop.weltano_sm9_verifyhash(masterKey, id, id.Length, hHash, sign, sign.Length);
            if (retVal != Interop.ERR_OK)
            {                
                return false;
            }
            return true;
        }

        /// <summary>
        /// Checks a signature over length bytes of data at offset. As in the hash variant, any
        /// non-OK status returns false rather than throwing.
        /// </summary>
        internal static bool weltano_sm9_verify(IntPtr masterKey, byte[] id, int hashAlgo, byte[] data, int offset, int length, byte[] sign)
        {
            int retVal;
            if (offset == 0)
            {
                retVal = Interop.weltano_sm9_verify(masterKey, id, id.Length, hashAlgo, data, length, sign, sign.Length);
            }
            else
            {
                byte[] smallData = new byte[length];
                Array.Copy(data, offset, smallData, 0, length);

                retVal = Interop.weltano_sm9_verify(masterKey, id, id.Length, hashAlgo, smallData, length, sign, sign.Length);
            }
            if (retVal != Interop.ERR_OK)
            {                
                return false;
            }
            return true;
        }        
    }
}
