/*
 * Wraps native PKI library calls behind managed signatures. The calls cover CMS signed-data
 * attributes and time stamps, certificate-type and init-string settings, time-stamp requests and
 * responses, and JWS, JWE and JWT handling. Most wrappers encode string input with Utf8Encode,
 * call Interop and turn any code other than ERR_OK into a PkiException that carries that code.
 * Native output is copied into managed byte arrays, strings or Json through GetByteArray,
 * GetUtf8String and GetHeaderJson, then released with WeltanoPKICryptoFreeMemory in a finally
 * block. Algorithm identifiers cross the boundary through the ToCJwsAlgorithm and ToJwsAlgorithm
 * pair, and RSA-PSS details travel in a PSSParam.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Weltano.Pki
{
    internal static partial class InteropHelper
    {
        /// <summary>
        /// Encodes attrType and passes it with index to the native delete call. Success returns
        /// nothing, and any other code is raised as a PkiException carrying the native value.
        /// </summary>
        internal static void WeltanoPKIMsgSignedDataDeleteUnsignedAttribute(IntPtr hSignedData, int index, string attrType)
        {
            byte[] utf8 = Utf8Encode(attrType);
            int rv = Interop.WeltanoPKIMsgSignedDataDeleteUnsignedAttribute(hSignedData, index, utf8);
            if (rv != Interop.ERR_OK) throw new PkiException(rv, "WeltanoPKIMsgSignedDataDeleteUnsignedAttribute fail");
        }

        /// <summary>
        /// Only tsaUrl is converted, through Utf8Encode. hashAlgo and index go to the library
        /// unchanged, so hashAlgo must already be a native hash constant rather than a managed
        /// Algorithm value.
        /// </summary>
        internal static void WeltanoPKIMsgSignedDataSetContentTimeStamp(IntPtr hSignedData, int index, int hashAlgo, string tsaUrl)
        {
            byte[] urlBuffer = Utf8Encode(tsaUrl);

            int rv = Interop.WeltanoPKIMsgSignedDataSetContentTimeStamp(hSignedData, index, hashAlgo, urlBuffer);
            if (rv != Interop.ERR_OK) throw new PkiException(rv, "WeltanoPKIMsgSignedDataSetContentTimeStamp fail");
        }

        /// <summary>
        /// Follows the same pattern as the content time-stamp wrapper above and differs only in the
        /// native entry point it calls. A null or failing return is not inspected beyond the single
        /// status code.
        /// </summary>
        internal static void WeltanoPKIMsgSignedDataAttachSignatureTimeStamp(IntPtr hSignedData, int index, int hashAlgo, string tsaUrl)
        {
            byte[] urlBuffer = Utf8Encode(tsaUrl);

            int rv = Interop.WeltanoPKIMsgSignedDataAttachSignatureTimeStamp(hSignedData, index, hashAlgo, urlBuffer);
            if (rv != Interop.ERR_OK) throw new PkiException(rv, "WeltanoPKIMsgSignedDataAttachSignatureTimeStamp fail");
        }

        /// <summary>
        /// Passes tbs with its LongLength, a 64-bit count, so the native side receives the full
        /// array length. A null tbs throws NullReferenceException before any native call is made.
        /// </summary>
        internal static void WeltanoPKIMsgSignedDataAddArchiveTimeStampV3(IntPtr hSignedData, byte[] tbs, int index, int hashAlgo, string tsaUrl)
        {
            byte[] urlBuffer = Utf8Encode(tsaUrl);

            int rv = Interop.WeltanoPKIMsgSignedDataAddArchiveTimeStampV3(hSignedData, tbs, tbs.LongLength, index, hashAlgo, urlBuffer);
            if (rv != Interop.ERR_OK) throw new PkiException(rv, "WeltanoPKIMsgSignedDataAddArchiveTimeStampV3 fail");
        }

        /// <summary>
        /// Takes a precomputed hash in place of the data to be signed and sends its int Length. A
        /// null hashValue therefore fails in managed code before the library is reached.
        /// </summary>
        internal static void WeltanoPKIMsgSignedDataAddArchiveTimeStampV3ByHashValue(IntPtr hSignedData, int index, int hashAlgo, byte[] hashValue, string tsaUrl)
        {
            byte[] urlBuffer = Utf8Encode(tsaUrl);

            int rv = Interop.WeltanoPKIMsgSignedDataAddArchiveTimeStampV3ByHashValue(hSignedData, index, hashAlgo, hashValue, hashValue.Length, urlBuffer);
            if (rv != Interop.ERR_OK) throw new PkiException(rv, "WeltanoPKIMsgSignedDataAddArchiveTimeStampV3ByHashValue fail");
        }

        /// <summary>
        /// Returns one managed copy of each revocation entry the library reports. It reads a native
        /// array of element pointers and a parallel native array of 4-byte lengths, both with
        /// outCount entries. A null data pointer gives a null result rather than an empty array.
        /// </summary>
        internal static byte[][] WeltanoPKIMsgSignedDataGetRevocationInfoChoices(IntPtr hSignedData)
        {
            IntPtr pOutData = IntPtr.Zero;
            IntPtr pOutLen = IntPtr.Zero;
            int outCount;

            // The error check comes before the try block, so on failure nothing is freed here. The
            // out pointers are not read in that case.
            int rv = Interop.WeltanoPKIMsgSignedDataGetRevocationInfoChoices(hSignedData, out pOutData, out pOutLen, out outCount);
            if (rv != Interop.ERR_OK) throw new PkiException(rv, "WeltanoPKIMsgSignedDataGetRevocationInfoChoices Fail");

            byte[][] retVal;
            try
            {
                if (pOutData == IntPtr.Zero)
                {
                    retVal = null;
                }
                else
                {
                    retVal = new byte[outCount][];

                    for (int index = 0; index < outCount; index++)
                    {
                        // The length table holds 4-byte entries while the pointer table holds
                        // IntPtr-sized entries, so the two offsets differ. For index 2 in a 64-bit
                        // process, the length is read at offset 8 and the pointer at offset 16.
                        int offset = index * 4;
                        int length = Marshal.ReadInt32(pOutLen, offset);

                        offset = index * Marshal.SizeOf(typeof(IntPtr));
                        IntPtr pElement = Marshal.ReadIntPtr(pOutData, offset);

                        retVal[index] = new byte[length];
                        Marshal.Copy(pElement, retVal[index], 0, length);
                    }
                }
            }
            finally
            {
                // Runs even if a copy throws partway. Every one of the outCount element buffers is
                // released, then the pointer table, then the length table, and each table is freed
                // only when its pointer is non-zero.
                if (pOutData != IntPtr.Zero)
                {
                    for (int index = 0; index < outCount; index++)
                    {
                        int offset = index * Marshal.SizeOf(typeof(IntPtr));
                        IntPtr pElement = Marshal.ReadIntPtr(pOutData, offset);

                        Interop.WeltanoPKICryptoFreeMemory(pElement);
                    }

                    Interop.WeltanoPKICryptoFreeMemory(pOutData);
                }

                if (pOutLen != IntPtr.Zero) Interop.WeltanoPKICryptoFreeMemory(pOutLen);
            }

            return retVal;
        }

        /// <summary>
        /// Only rootCert.Handle reaches the library, and a null rootCert throws before the call. A
        /// failing code is reported as a PkiException.
        /// </summary>
        internal static void WeltanoPKIMsgSignedDataAddRootCert(IntPtr hSignedData, Certificate rootCert)
        {
            int rv = Interop.WeltanoPKIMsgSignedDataAddRootCert(hSignedData, rootCert.Handle);
            if (rv != Interop.ERR_OK) throw new PkiException(rv, "WeltanoPKIMsgSignedDataAddRootCert Fail");
        }

        /// <summary>
        /// Decodes an encoded attribute into a list of byte arrays. It sends attrEncode with its
        /// Length and then unpacks and frees the native result exactly as the revocation-info
        /// reader does, including a null result when no data pointer comes back.
        /// </summary>
        internal static byte[][] WeltanoPKIMsgSignedDataDecodeAttributeForATSHashIndexV3(byte[] attrEncode)
        {
            IntPtr pOutData = IntPtr.Zero;
            IntPtr pOutLen = IntPtr.Zero;
            int outCount;

            int rv = Interop.WeltanoPKIMsgSignedDataDecodeAttributeForATSHashIndexV3(attrEncode, attrEncode.Length, out pOutData, out pOutLen, out outCount);
            if (rv != Interop.ERR_OK) throw new PkiException(rv, "WeltanoPKIMsgSignedDataDecodeAttributeForATSHashIndexV3 Fail");

            byte[][] retVal;
            try
            {
                if (pOutData == IntPtr.Zero)
                {
                    retVal = null;
                }
                else
                {
                    retVal = new byte[outCount][];

                    for (int index = 0; index < outCount; index++)
                    {
                        // Lengths are 4-byte ints and pointers are IntPtr-sized, as in
                        // WeltanoPKIMsgSignedDataGetRevocationInfoChoices.
                        int offset = index * 4;
                        int length = Marshal.ReadInt32(pOutLen, offset);

                        offset = index * Marshal.SizeOf(typeof(IntPtr));
                        IntPtr pElement = Marshal.ReadIntPtr(pOutData, offset);

                        retVal[index] = new byte[length];
                        Marshal.Copy(pElement, retVal[index], 0, length);
                    }
                }
            }
            finally
            {
                // The cleanup order matches the reader above: element buffers first, then the
                // pointer table, then the length table.
                if (pOutData != IntPtr.Zero)
                {
                    for (int index = 0; index < outCount; index++)
                    {
                        int offset = index * Marshal.SizeOf(typeof(IntPtr));
                        IntPtr pElement = Marshal.ReadIntPtr(pOutData, offset);

                        Interop.WeltanoPKICryptoFreeMemory(pElement);
                    }

                    Interop.WeltanoPKICryptoFreeMemory(pOutData);
                }

                if (pOutLen != IntPtr.Zero) Interop.WeltanoPKICryptoFreeMemory(pOutLen);
            }

            return retVal;
        }

        /// <summary>
        /// index and attrIndex are forwarded unchanged and pick the attribute whose encoded bytes
        /// are returned. The native buffer is copied out with GetByteArray.
        /// </summary>
        internal static byte[] WeltanoPKIMsgSignedDataGetUnsignedAttributeEncode(IntPtr hSignedData, int index, int attrIndex)
        {
            IntPtr pOutData;
            int outLen;

            int rv = Interop.WeltanoPKIMsgSignedDataGetUnsignedAttributeEncode(hSignedData, index, attrIndex, out pOutData, out outLen);
            if (rv != Interop.ERR_OK) throw new PkiException(rv, "WeltanoPKIMsgSignedDataGetUnsignedAttributeEncode fail");

            // The finally block frees pOutData once the copy is done, and also when GetByteArray
            // throws. The returned array is therefore the only remaining copy.
            try
            {
                return GetByteArray(pOutData, outLen);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(pOutData);
            }
        }

        /// <summary>
        /// Reads the library's current certificate-type setting as a UTF-8 string. A failing status
        /// throws.
        /// </summary>
        internal static string WeltanoPKICertGetAllowCertType()
        {
            IntPtr pOutData;

            int rv = Interop.WeltanoPKICertGetAllowCertType(out pOutData);
            if (rv != Interop.ERR_OK) throw new PkiException(rv, "WeltanoPKICertGetAllowCertType fail");

            // A zero pointer yields null before the try block, so WeltanoPKICryptoFreeMemory is
            // called only for a real buffer.
            if (pOutData == IntPtr.Zero) return null;

            try
            {
                return GetUtf8String(pOutData);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(pOutData);
            }
        }

        /// <summary>
        /// A null argument is routed to a separate native call that receives IntPtr.Zero. Any other
        /// value is UTF-8 encoded and passed to the regular setter. Both paths share one status
        /// check.
        /// </summary>
        internal static void WeltanoPKICertSetAllowCertType(string allowCertType)
        {
            int rv;

            if (allowCertType == null)
            {
                rv = Interop.WeltanoPKICertSetAllowAllCertType(IntPtr.Zero);
            }
            else
            {
                byte[] byteArray = Utf8Encode(allowCertType);
                rv = Interop.WeltanoPKICertSetAllowCertType(byteArray);
            }

            if (rv != Interop.ERR_OK) throw new PkiException(rv, "WeltanoPKICertSetAllowCertType fail");
        }

        /// <summary>
        /// The init string is set for the given type. null goes through a separate native entry
        /// that takes IntPtr.Zero, and any other string is encoded with Utf8Encode.
        /// </summary>
        internal static void WeltanoPKICryptoSetInitString(int type, string initString)
        {
            int rv;
            if (initString == null)
            {
                rv = Interop.WeltanoPKICryptoSetNullInitString(type, IntPtr.Zero);
            }
            else
            {
                byte[] byteArray = Utf8Encode(initString);
                rv = Interop.WeltanoPKICryptoSetInitString(type, byteArray);
            }
            if (rv != Interop.ERR_OK) throw new PkiException(rv, "WeltanoPKICryptoSetInitString fail");
        }

        /// <summary>
        /// This native call returns no status code, so the pointer alone signals the result. A zero
        /// pointer becomes null, and any other pointer is decoded and then freed.
        /// </summary>
        internal static string WeltanoPKICryptoGetInitString(int type)
        {
            IntPtr outData = Interop.WeltanoPKICryptoGetInitString(type);
            if (outData == IntPtr.Zero) return null;

            try
            {
                return GetUtf8String(outData);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(outData);
            }
        }

        /// <summary>
        /// Returns the encoded request held by hTimeStamp as a managed copy. The native buffer is
        /// freed after copying.
        /// </summary>
        internal static byte[] WeltanoPKIMsgTimeStampGetReqEncode(IntPtr hTimeStamp)
        {
            IntPtr pOutData;
            int outLen;

            int rv = Interop.WeltanoPKIMsgTimeStampGetReqEncode(hTimeStamp, out pOutData, out outLen);
            if (rv != Interop.ERR_OK) throw new PkiException(rv, "WeltanoPKIMsgTimeStampGetReqEncode fail");

            try
            {
                return GetByteArray(pOutData, outLen);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(pOutData);
            }
        }

        /// <summary>
        /// Parses respLen bytes of a time-stamp response and returns the native status code. token
        /// is set only when the status is granted or granted-with-mods. For any other status token
        /// stays null and the caller decides from the returned value.
        /// </summary>
        internal static int WeltanoPKIMsgTimeStampGetTimeStampTokenFromResponse(byte[] resp, int offset, int respLen, out byte[] token)
        {
            token = null;

            int status;
            IntPtr pOutData;
            int outLen;

            int rv;
            // With offset 0 the caller's array goes straight to the library, and only its first
            // respLen bytes are named. Otherwise the slice is copied first: offset 10 and respLen
            // 100 copy resp[10..109] into a new 100-byte buffer.
            if (offset == 0)
            {
                rv = Interop.WeltanoPKIMsgTimeStampGetTimeStampTokenFromResponse(resp, respLen, out status, out pOutData, out outLen);
            }
            else
            {
                byte[] respBuffer = new byte[respLen];
                Array.Copy(resp, offset, respBuffer, 0, respLen);
                rv = Interop.WeltanoPKIMsgTimeStampGetTimeStampTokenFromResponse(respBuffer, respLen, out status, out pOutData, out outLen);
            }
            if (rv != Interop.ERR_OK) throw new PkiException(rv, "WeltanoPKIMsgTimeStampGetTimeStampTokenFromResponse fail");

            // The native output buffer is read and freed only on this branch.
            if (status == Interop.TS_STATUS_TS_GRANTED || status == Interop.TS_STATUS_TS_GRANTED_WITH_MODS)
            {
                try
                {
                    token = GetByteArray(pOutData, outLen);
                }
                finally
                {
                    Interop.WeltanoPKICryptoFreeMemory(pOutData);
                }
            }

            return status;
        }

        /// <summary>
        /// Returns the nonce bytes from hTimeStamp. The return code -7 is treated separately from
        /// other errors.
        /// </summary>
        internal static byte[] WeltanoPKIMsgTimeStampGetNonce(IntPtr hTimeStamp)
        {
            IntPtr pOutData;
            int outLen;

            int rv = Interop.WeltanoPKIMsgTimeStampGetNonce(hTimeStamp, out pOutData, out outLen);
            // Code -7 produces null instead of an exception. Every other code except ERR_OK still
            // throws.
            if (rv == -7) return null;
            if (rv != Interop.ERR_OK) throw new PkiException(rv, "WeltanoPKIMsgTimeStampGetNonce fail");

            try
            {
                return GetByteArray(pOutData, outLen);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(pOutData);
            }
        }

        /// <summary>
        /// The extension OID is encoded with Utf8Encode and critical is sent as 1 or 0. extValue
        /// goes with its full Length and must not be null.
        /// </summary>
        internal static void WeltanoPKIMsgTimeStampAddReqExt(IntPtr hTimeStamp, string oid, bool critical, byte[] extValue)
        {
            byte[] utf8 = Utf8Encode(oid);
            int rv = Interop.WeltanoPKIMsgTimeStampAddReqExt(hTimeStamp, utf8, critical ? 1 : 0, extValue, extValue.Length);
            if (rv != Interop.ERR_OK) throw new PkiException(rv, "WeltanoPKIMsgTimeStampAddReqExt fail");
        }

        /// <summary>
        /// The length passed is one less than the encoded array, so the last byte produced by
        /// Utf8Encode is not counted as header content. The other header setters below for JWS, JWE
        /// and JWT follow the same pattern.
        /// </summary>
        internal static void WeltanoPKIMsgJWSSetAdditionalProtectedHeader(IntPtr hJWS, string header)
        {
            byte[] byteArray = Utf8Encode(header);
            int rv = Interop.WeltanoPKIMsgJWSSetAdditionalProtectedHeader(hJWS, byteArray, byteArray.Length-1);
            if (rv != Interop.ERR_OK) throw new PkiException(rv, "WeltanoPKIMsgJWSSetAdditionalProtectedHeader fail");
        }

        /// <summary>
        /// Same encoding and length rule as the additional protected header setter, aimed at the
        /// unprotected header.
        /// </summary>
        internal static void WeltanoPKIMsgJWSSetUnprotectedHeader(IntPtr hJWS, string header)
        {
            byte[] byteArray = Utf8Encode(header);
            int rv = Interop.WeltanoPKIMsgJWSSetUnprotectedHeader(hJWS, byteArray, byteArray.Length - 1);
            if (rv != Interop.ERR_OK) throw new PkiException(rv, "WeltanoPKIMsgJWSSetUnprotectedHeader fail");
        }

        /// <summary>
        /// offset and length choose which slice of data becomes the payload. Offset 0 passes data
        /// directly with length. Any other offset copies the slice: offset 4 and length 8 copy
        /// data[4..11].
        /// </summary>
        internal static void WeltanoPKIMsgJWSSetPayload(IntPtr hJWS, byte[] data, int offset, int length)
        {
            int rv;
            if (offset == 0)
            {
                rv = Interop.WeltanoPKIMsgJWSSetPayload(hJWS, data, length);
            }
            else
            {
                byte[] payloadCopy = new byte[length];
                Array.Copy(data, offset, payloadCopy, 0, length);
                rv = Interop.WeltanoPKIMsgJWSSetPayload(hJWS, payloadCopy, length);
            }
            if (rv != Interop.ERR_OK) throw new PkiException(rv, "WeltanoPKIMsgJWSSetPayload fail");
        }

        /// <summary>
        /// Maps the managed algo to a native code and signs with cert's native handle, returning
        /// the signature output as bytes. An unmapped algo is rejected with ERR_BAD_PARAMETER
        /// before any native call.
        /// </summary>
        internal static byte[] WeltanoPKIMsgJWSSign(IntPtr hJWS, Certificate cert, int algo)
        {
            PSSParam param;

            // PSSParam is a struct, so all three fields are zeroed before being passed by ref.
            // ToCJwsAlgorithm fills them only for the PS variants.
            param.hashalgo = 0;
            param.saltlen = 0;
            param.mgfalgo = 0;

            int cAlgo = ToCJwsAlgorithm(algo, ref param);
            if (cAlgo == -1) throw new PkiException(Interop.ERR_BAD_PARAMETER, "bad jws sign algo");

            IntPtr pOutData;
            int outLen;
            int rv;
            // Only RSA-PSS sends the filled parameter block. Every other algorithm passes
            // IntPtr.Zero in that position.
            if (cAlgo == Interop.JWS_RSA_PSS)
            {
                rv = Interop.WeltanoPKIMsgJWSSign(hJWS, cert.Handle, cAlgo, ref param, out pOutData, out outLen);
            }
            else
            {
                rv = Interop.WeltanoPKIMsgJWSSign(hJWS, cert.Handle, cAlgo, IntPtr.Zero, out pOutData, out outLen);
            }
            if (rv != Interop.ERR_OK) throw new PkiException(rv, "WeltanoPKIMsgJWSSign fail");

            try
            {
                return GetByteArray(pOutData, outLen);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(pOutData);
            }
        }

        /// <summary>
        /// Translates a managed algorithm value to the native code and fills param when the target
        /// is RSA-PSS. The first switch handles codes that need no extra parameters and leaves
        /// param untouched. The result is -1 for anything not listed, and callers turn that into an
        /// exception.
        /// </summary>
        private static int ToCJwsAlgorithm(int algo, ref PSSParam param)
        {
            switch(algo)
            {
                case Algorithm.JWSAlgorithmHmacSha256: return Interop.JWS_HMAC_SHA256;
                case Algorithm.JWSAlgorithmHmacSha384: return Interop.JWS_HMAC_SHA384;
                case Algorithm.JWSAlgorithmHmacSha512: return Interop.JWS_HMAC_SHA512;
                case Algorithm.JWSAlgorithmRS256: return Interop.JWS_RS256;
                case Algorithm.JWSAlgorithmRS384: return Interop.JWS_RS384;
                case Algorithm.JWSAlgorithmRS512: return Interop.JWS_RS512;
                case Algorithm.JWSAlgorithmES256: return Interop.JWS_ES256;
                case Algorithm.JWSAlgorithmES384: return Interop.JWS_ES384;
                case Algorithm.JWSAlgorithmES512: return Interop.JWS_ES512;
                // These two literal pairs match literals in ToJwsAlgorithm: 25 maps back to 14 on
                // the sign path and 1048576 maps back to 15 on the other path. Changing one side
                // without the other breaks round-tripping through WeltanoPKIMsgJWSGetAlgo.
                case 14: return 25;
                case 15: return 1048576;
            }

            // All three PS variants map to the single native JWS_RSA_PSS code, and param carries
            // the difference. Each uses one hash for both the digest and MGF1, with a salt length
            // equal to that hash's output size in bytes: 32 for SHA-256, 48 for SHA-384 and 64 for
            // SHA-512.
            switch(algo)
            {
                case Algorithm.JWSAlgorithmPS256:
                {
                    param.hashalgo = Interop.WeltanoPKI_CRYPTO_HASH_SHA256;
                    param.mgfalgo = Interop.WeltanoPKI_CRYPTO_MGF1_SHA256;
                    param.saltlen = 32;
                    return Interop.JWS_RSA_PSS;
                }
                case Algorithm.JWSAlgorithmPS384:
                {
                    param.hashalgo = Interop.WeltanoPKI_CRYPTO_HASH_SHA384;
                    param.mgfalgo = Interop.WeltanoPKI_CRYPTO_MGF1_SHA384;
                    param.saltlen = 48;
                    return Interop.JWS_RSA_PSS;
                }
                case Algorithm.JWSAlgorithmPS512:
                {
                    param.hashalgo = Interop.WeltanoPKI_CRYPTO_HASH_SHA512;
                    param.mgfalgo = Interop.WeltanoPKI_CRYPTO_MGF1_SHA512;
                    param.saltlen = 64;
                    return Interop.JWS_RSA_PSS;
                }
            }

            return -1;
        }

        /// <summary>
        /// Computes a MAC with key over the JWS held by hJWS. The mapping check rejects only values
        /// ToCJwsAlgorithm does not know, so any mapped code is forwarded.
        /// </summary>
        internal static byte[] WeltanoPKIMsgJWSMac(IntPtr hJWS, byte[] key, int algo)
        {
            PSSParam param;

            param.hashalgo = 0;
            param.mgfalgo = 0;
            param.saltlen = 0;

            int cAlgo = ToCJwsAlgorithm(algo, ref param);
            if(cAlgo == -1) throw new PkiException(Interop.ERR_BAD_PARAMETER, "bad jws mac algo");

            IntPtr pOutData;
            int outLen;
            // The parameter position always gets IntPtr.Zero here, whatever param holds. The key
            // is sent with its full Length, so a null key throws before the call.
            int rv = Interop.WeltanoPKIMsgJWSMac(hJWS, cAlgo, IntPtr.Zero, key, key.Length, out pOutData, out outLen);
            if (rv != Interop.ERR_OK) throw new PkiException(rv, "WeltanoPKIMsgJWSMac fail");

            try
            {
                return GetByteArray(pOutData, outLen);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(pOutData);
            }
        }

        /// <summary>
        /// Returns the native handle exactly as the library gives it, with no status check here. A
        /// nonzero offset copies data[offset .. offset+length-1] into a new array first.
        /// </summary>
        internal static IntPtr WeltanoPKIMsgJWSDecode(int type, byte[] data, int offset, int length)
        {
            if (offset == 0)
            {
                return Interop.WeltanoPKIMsgJWSDecode(type,data, length);
            }
            else
            {
                byte[] jwsCopy = new byte[length];
                Array.Copy(data, offset, jwsCopy, 0, length);
                return Interop.WeltanoPKIMsgJWSDecode(type, jwsCopy, length);
            }
        }
        /// <summary>
        /// The string form is encoded with UTF8Encoding.GetBytes and sent with the full byte count.
        /// Unlike Utf8Encode's output in the header setters, no final byte is subtracted.
        /// </summary>
        internal static IntPtr WeltanoPKIMsgJWSDecode(int type, string jws)
        {
            System.Text.UTF8Encoding utf8 = new System.Text.UTF8Encoding();
            byte[] byteArray = utf8.GetBytes(jws);
            return Interop.WeltanoPKIMsgJWSDecode(type,byteArray, byteArray.Length);
        }

        /// <summary>
        /// Reads the type and native algorithm code for the entry at index, plus an optional
        /// parameter block, and converts them back to a managed Algorithm value. Unrecognised
        /// combinations yield -1 instead of an exception.
        /// </summary>
        internal static int WeltanoPKIMsgJWSGetAlgo(IntPtr hJWS, int index)
        {
            int type, cAlgo;
            IntPtr pPubInfo;

            int rv = Interop.WeltanoPKIMsgJWSGetAlgo(hJWS, index, out type, out cAlgo, out pPubInfo);
            if (rv != Interop.ERR_OK) throw new PkiException(rv, "WeltanoPKIMsgJWSGetAlgo fail");

            PSSParam param;
            param.hashalgo = 0;
            param.mgfalgo = 0;
            param.saltlen = 0;

            // The parameter block is read only for a signature that uses RSA-PSS. Its layout is
            // the MGF at offset 0, the salt length at 4 and the hash at 8, which differs from the
            // field order used when signing. The block is freed whenever one is returned.
            if(type== Interop.JWS_TYPE_SIGN && cAlgo == Interop.JWS_RSA_PSS)
            {
                param.mgfalgo = Marshal.ReadInt32(pPubInfo);
                param.saltlen = Marshal.ReadInt32(pPubInfo, 4);
                param.hashalgo = Marshal.ReadInt32(pPubInfo, 8);
            }
            // The block is released whether or not it was read, so a returned non-PSS block is not
            // leaked by this method.
            if(pPubInfo != IntPtr.Zero)
            {
                Interop.WeltanoPKICryptoFreeMemory(pPubInfo);
            }
            return ToJwsAlgorithm(type, cAlgo, param);
        }

        /// <summary>
        /// Inverse of ToCJwsAlgorithm. The sign type is resolved in the first switch and every
        /// other type falls through to the MAC switch.
        /// </summary>
        private static int ToJwsAlgorithm(int type, int cAlgo, PSSParam param)
        {
            if (type == Interop.JWS_TYPE_SIGN)
            {
                switch(cAlgo)
                {
                    case Interop.JWS_RS256: return Algorithm.JWSAlgorithmRS256;
                    case Interop.JWS_RS384: return Algorithm.JWSAlgorithmRS384;
                    case Interop.JWS_RS512: return Algorithm.JWSAlgorithmRS512;
                    case Interop.JWS_ES256: return Algorithm.JWSAlgorithmES256;
                    case Interop.JWS_ES384: return Algorithm.JWSAlgorithmES384;
                    case Interop.JWS_ES512: return Algorithm.JWSAlgorithmES512;
                    // A PS value is returned only when hash, MGF and salt length all match one
                    // preset. For example, SHA-256 with MGF1-SHA256 and salt 20 returns -1, not
                    // PS256.
                    case Interop.JWS_RSA_PSS:
                    {
                        if (param.hashalgo == Interop.WeltanoPKI_CRYPTO_HASH_SHA256 &&
                            param.mgfalgo == Interop.WeltanoPKI_CRYPTO_MGF1_SHA256 &&
                            param.saltlen == 32)
                            return Algorithm.JWSAlgorithmPS256;
                        if (param.hashalgo == Interop.WeltanoPKI_CRYPTO_HASH_SHA384 &&
                            param.mgfalgo == Interop.WeltanoPKI_CRYPTO_MGF1_SHA384 &&
                            param.saltlen == 48)
                            return Algorithm.JWSAlgorithmPS384;
                        if (param.hashalgo == Interop.WeltanoPKI_CRYPTO_HASH_SHA512 &&
                            param.mgfalgo == Interop.WeltanoPKI_CRYPTO_MGF1_SHA512 &&
                            param.saltlen == 64)
                            return Algorithm.JWSAlgorithmPS512;
                        return -1;
                    }
                    case 25: return 14;
                    default: return -1;
                }
            }
            // Reached for any type other than JWS_TYPE_SIGN. Only the HMAC codes and the 1048576
            // literal are recognised.
            switch (cAlgo)
            {
                case Interop.JWS_HMAC_SHA256: return Algorithm.JWSAlgorithmHmacSha256;
                case Interop.JWS_HMAC_SHA384: return Algorithm.JWSAlgorithmHmacSha384;
                case Interop.JWS_HMAC_SHA512: return Algorithm.JWSAlgorithmHmacSha512;
                case 1048576: return 15;
                default: return -1;
            }
        }

        /// <summary>
        /// Reads the protected header for the entry at index. ERR_JOSE_NO_HEADER is not an error
        /// here and gives an empty Json object.
        /// </summary>
        internal static Json WeltanoPKIMsgJWSGetProtectedHeader(IntPtr hJWS, int index)
        {
            IntPtr pOutData;
            int outLen;
            int rv = Interop.WeltanoPKIMsgJWSGetProtectedHeader(hJWS, index, out pOutData, out outLen);
            if (rv == Interop.ERR_JOSE_NO_HEADER) return Json.NewObject();
            if (rv != Interop.ERR_OK) throw new PkiException(rv, "WeltanoPKIMsgJWSGetProtectedHeader fail");
            try
            {
                return GetHeaderJson(pOutData,outLen);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(pOutData);
            }
        }

        /// <summary>
        /// Copies the native bytes, then parses them as UTF-8 JSON. Zero bytes give an empty object
        /// rather than an attempt to parse an empty string.
        /// </summary>
        private static Json GetHeaderJson(IntPtr outData,int outLen)
        {
            byte[] byteArray = GetByteArray(outData, outLen);
            if (byteArray.Length == 0) return Json.NewObject();

            System.Text.UTF8Encoding utf8 = new System.Text.UTF8Encoding();
            return Json.Parse(utf8.GetString(byteArray));
        }

        /// <summary>
        /// Same pattern as the protected-header reader: a missing header gives an empty object and
        /// other failures throw.
        /// </summary>
        internal static Json WeltanoPKIMsgJWSGetUnprotectedHeader(IntPtr hJWS, int index)
        {
            IntPtr pOutData;
            int outLen;
            int rv = Interop.WeltanoPKIMsgJWSGetUnprotectedHeader(hJWS, index, out pOutData, out outLen);
            if (rv == Interop.ERR_JOSE_NO_HEADER) return Json.NewObject();
            if (rv != Interop.ERR_OK) throw new PkiException(rv, "WeltanoPKIMsgJWSGetUnprotectedHeader fail");
            try
            {
                return GetHeaderJson(pOutData, outLen);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(pOutData);
            }
        }

        /// <summary>
        /// Returns the critical header names for the entry at index. ERR_JOSE_NO_HEADER gives an
        /// empty array.
        /// </summary>
        internal static string[] WeltanoPKIMsgJWSGetCriticalHeaderValue(IntPtr hJWS, int index)
        {
            IntPtr pOutData;
            int outLen;
            int rv = Interop.WeltanoPKIMsgJWSGetCriticalHeaderValue(hJWS, index, out pOutData, out outLen);
            if (rv == Interop.ERR_JOSE_NO_HEADER) return new string[0];
            if (rv != Interop.ERR_OK) throw new PkiException(rv, "WeltanoPKIMsgJWSGetCriticalHeaderValue fail");

            try
            {
                // Here outLen counts string pointers, not bytes. Each IntPtr-sized slot holds one
                // UTF-8 string.
                string[] outArray = new string[outLen];
                for (int i = 0; i < outLen; i++)
                {
                    int offset = i * Marshal.SizeOf(typeof(IntPtr));
                    IntPtr pElement = Marshal.ReadIntPtr(pOutData, offset);

                    outArray[i] = GetUtf8String(pElement);
                }
                return outArray;
            }
            finally
            {
                // Every string pointer is freed, then the table itself. With outLen 0 no strings
                // are freed but pOutData is still released.
                for (int i = 0; i < outLen; i++)
                {
                    int offset = i * Marshal.SizeOf(typeof(IntPtr));
                    IntPtr pElement = Marshal.ReadIntPtr(pOutData, offset);

                    Interop.WeltanoPKICryptoFreeMemory(pElement);
                }

                Interop.WeltanoPKICryptoFreeMemory(pOutData);
            }
        }

        /// <summary>
        /// Returns a managed copy of the payload held by hJWS. The native buffer is freed even if
        /// copying fails.
        /// </summary>
        internal static byte[] WeltanoPKIMsgJWSGetPayload(IntPtr hJWS)
        {
            IntPtr pOutData;
            int outLen;

            int rv = Interop.WeltanoPKIMsgJWSGetPayload(hJWS, out pOutData, out outLen);
            if (rv != Interop.ERR_OK) throw new PkiException(rv, "WeltanoPKIMsgJWSGetPayload fail");

            try
            {
                return GetByteArray(pOutData, outLen);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(pOutData);
            }
        }

        /// <summary>
        /// Encodes with Utf8Encode and drops the last byte from the length, as the JWS header
        /// setters do.
        /// </summary>
        internal static void WeltanoPKIMsgJWESetAdditionalProtectedHeader(IntPtr hJWE, string header)
        {
            byte[] byteArray = Utf8Encode(header);
            int rv = Interop.WeltanoPKIMsgJWESetAdditionalProtectedHeader(hJWE, byteArray, byteArray.Length - 1);
            if (rv != Interop.ERR_OK) throw new PkiException(rv, "WeltanoPKIMsgJWESetAdditionalProtectedHeader fail");
        }

        /// <summary>
        /// Same encoding and length rule, applied to the shared unprotected header.
        /// </summary>
        internal static void WeltanoPKIMsgJWESetSharedUnprotectedHeader(IntPtr hJWE, string header)
        {
            byte[] byteArray = Utf8Encode(header);
            int rv = Interop.WeltanoPKIMsgJWESetSharedUnprotectedHeader(hJWE, byteArray, byteArray.Length - 1);
            if (rv != Interop.ERR_OK) throw new PkiException(rv, "WeltanoPKIMsgJWESetSharedUnprotectedHeader fail");
        }

        /// <summary>
        /// Adds cert as a recipient using algo, the optional party info and certIdType. The party
        /// info is copied into library-allocated memory through ToJWEEcdhESParam before the call. A
        /// null header sends IntPtr.Zero and 0, and otherwise its full GetBytes length.
        /// </summary>
        internal static void WeltanoPKIMsgJWEAddCert(IntPtr hJWE, Certificate cert, int algo, byte[] partyUInfo,byte[] partyVInfo,int certIdType, string header)
        {
            JWEEcdhESParam param = ToJWEEcdhESParam(partyUInfo,partyVInfo);

            int rv;
            if (header == null)
            {
                rv = Interop.WeltanoPKIMsgJWEAddCert(hJWE, cert.Handle,algo, ref param, certIdType, IntPtr.Zero, 0);
            }
            else
            {
                System.Text.UTF8Encoding utf8 = new System.Text.UTF8Encoding();
                byte[] byteArray = utf8.GetBytes(header);
                rv = Interop.WeltanoPKIMsgJWEAddCert(hJWE, cert.Handle, algo, ref param, certIdType, byteArray, byteArray.Length);
            }
            // Both party-info buffers are freed before the status check, so they are released on
            // failure as well as on success.
            Interop.WeltanoPKICryptoFreeMemory(param.partyUInfo);
            Interop.WeltanoPKICryptoFreeMemory(param.partyVInfo);

            if (rv != Interop.ERR_OK) throw new PkiException(rv, "WeltanoPKIMsgJWEAddCert fail");
        }

        /// <summary>
        /// Builds the ECDH-ES parameter block. Each non-null array is copied into memory from
        /// WeltanoPKICryptoAllocMemory, and each null one becomes IntPtr.Zero with length 0.
        /// </summary>
        private static JWEEcdhESParam ToJWEEcdhESParam(byte[] partyUInfo, byte[] partyVInfo)
        {
            JWEEcdhESParam param = new JWEEcdhESParam();
            if (partyUInfo == null)
            {
                param.partyUInfo = IntPtr.Zero;
                param.partyUInfoLength = 0;
            }
            else
            {
                param.partyUInfoLength = partyUInfo.Length;
                param.partyUInfo = Interop.WeltanoPKICryptoAllocMemory(param.partyUInfoLength);
                if (param.partyUInfo == IntPtr.Zero) throw new PkiException(0, "WeltanoPKICryptoAllocMemory fail");
                Marshal.Copy(partyUInfo, 0, param.partyUInfo, param.partyUInfoLength);
            }
            if (partyVInfo == null)
            {
                param.partyVInfo = IntPtr.Zero;
                param.partyVInfoLength = 0;
            }
            else
            {
                param.partyVInfoLength = partyVInfo.Length;
                param.partyVInfo = Interop.WeltanoPKICryptoAllocMemory(param.partyVInfoLength);
                // If the second allocation fails, the first buffer is freed before throwing, so
                // the caller gets no struct to clean up.
                if (param.partyVInfo == IntPtr.Zero)
                {
                    Interop.WeltanoPKICryptoFreeMemory(param.partyUInfo);
                    throw new PkiException(0, "WeltanoPKICryptoAllocMemory fail");
                }
                Marshal.Copy(partyVInfo, 0, param.partyVInfo, param.partyVInfoLength);
            }
            return param;
        }

        /// <summary>
        /// Adds a key-based recipient, using key plus a PBKDF parameter block built from salt and
        /// iterCount. A null header sends IntPtr.Zero and 0.
        /// </summary>
        internal static void WeltanoPKIMsgJWEAddKey(IntPtr hJWE, int algo, byte[] key, byte[] salt, int iterCount, string header)
        {
            PKCS5PBKDFParam param = ToJWEPbes2Param(salt, iterCount);

            int rv;
            if (header == null)
            {
                rv = Interop.WeltanoPKIMsgJWEAddKey(hJWE, algo, ref param, key, key.Length, IntPtr.Zero, 0);
            }
            else
            {
                System.Text.UTF8Encoding utf8 = new System.Text.UTF8Encoding();
                byte[] byteArray = utf8.GetBytes(header);
                rv = Interop.WeltanoPKIMsgJWEAddKey(hJWE, algo, ref param, key, key.Length, byteArray,byteArray.Length);
            }
            // The native salt copy is freed before the status check, so it is released on both
            // outcomes.
            Interop.WeltanoPKICryptoFreeMemory(param.salt);
            if (rv != Interop.ERR_OK) throw new PkiException(rv, "WeltanoPKIMsgJWEAddKey fail");
        }

        /// <summary>
        /// salt is read through salt.Length, so a null salt throws before any allocation. iterCount
        /// is stored unchanged.
        /// </summary>
        private static PKCS5PBKDFParam ToJWEPbes2Param(byte[] salt,int iterCount)
        {
            PKCS5PBKDFParam param = new PKCS5PBKDFParam();
            // The hash field is left at 0 and only the salt and iteration count are set here.
            param.hashalgo = 0;
            param.iter = iterCount;
            param.saltlen = salt.Length;
            param.salt=Interop.WeltanoPKICryptoAllocMemory(param.saltlen);
            if (param.salt == IntPtr.Zero) throw new PkiException(0, "WeltanoPKICryptoAllocMemory fail");
            Marshal.Copy(salt, 0,param.salt,param.saltlen);

            return param;
        }

        /// <summary>
        /// Encrypts the slice of data given by offset and length and returns the library's output
        /// bytes. A nonzero offset copies the slice first, as the JWS payload setter does.
        /// </summary>
        internal static byte[] WeltanoPKIMsgJWEEncrypt(IntPtr hJWE, byte[] data, int offset, int length)
        {
            IntPtr pOutData;
            int outLen;

            int rv;
            if (offset == 0)
            {
                rv = Interop.WeltanoPKIMsgJWEEncrypt(hJWE, data, length, out pOutData, out outLen);
            }
            else
            {
                byte[] dataCopy = new byte[length];
                Array.Copy(data, offset, dataCopy, 0, length);
                rv = Interop.WeltanoPKIMsgJWEEncrypt(hJWE, dataCopy, length, out pOutData, out outLen);
            }
            if (rv != Interop.ERR_OK) throw new PkiException(rv, "WeltanoPKIMsgJWEEncrypt fail");

            try
            {
                return GetByteArray(pOutData, outLen);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(pOutData);
            }

        }

        /// <summary>
        /// Decrypts the content already loaded in hJWE and returns a managed copy of the plaintext.
        /// The native buffer is freed after copying.
        /// </summary>
        internal static byte[] WeltanoPKIMsgJWEDecrypt(IntPtr hJWE)
        {
            IntPtr pOutData;
            int outLen;

            int rv = Interop.WeltanoPKIMsgJWEDecrypt(hJWE, out pOutData, out outLen);
            if (rv != Interop.ERR_OK) throw new PkiException(rv, "WeltanoPKIMsgJWEDecrypt fail");

            try
            {
                return GetByteArray(pOutData, outLen);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(pOutData);
            }

        }

        /// <summary>
        /// A missing protected header yields an empty Json object. Other failures throw.
        /// </summary>
        internal static Json WeltanoPKIMsgJWEGetProtectedHeader(IntPtr hJWE)
        {
            IntPtr pOutData;
            int outLen;
            int rv = Interop.WeltanoPKIMsgJWEGetProtectedHeader(hJWE, out pOutData, out outLen);
            if (rv == Interop.ERR_JOSE_NO_HEADER) return Json.NewObject();
            if (rv != Interop.ERR_OK) throw new PkiException(rv, "WeltanoPKIMsgJWEGetProtectedHeader fail");
            try
            {
                return GetHeaderJson(pOutData, outLen);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(pOutData);
            }
        }

        /// <summary>
        /// Same missing-header rule, applied to the shared unprotected header.
        /// </summary>
        internal static Json WeltanoPKIMsgJWEGetSharedUnprotectedHeader(IntPtr hJWE)
        {
            IntPtr pOutData;
            int outLen;
            int rv = Interop.WeltanoPKIMsgJWEGetSharedUnprotectedHeader(hJWE, out pOutData, out outLen);
            if (rv == Interop.ERR_JOSE_NO_HEADER) return Json.NewObject();
            if (rv != Interop.ERR_OK) throw new PkiException(rv, "WeltanoPKIMsgJWEGetSharedUnprotectedHeader fail");
            try
            {
                return GetHeaderJson(pOutData, outLen);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(pOutData);
            }
        }

        /// <summary>
        /// Reads the unprotected header of the recipient at index. A missing header yields an empty
        /// object.
        /// </summary>
        internal static Json WeltanoPKIMsgJWEGetRecipientUnprotectedHeader(IntPtr hJWE,int index)
        {
            IntPtr pOutData;
            int outLen;
            int rv = Interop.WeltanoPKIMsgJWEGetRecipientUnprotectedHeader(hJWE,index, out pOutData, out outLen);
            if (rv == Interop.ERR_JOSE_NO_HEADER) return Json.NewObject();
            if (rv != Interop.ERR_OK) throw new PkiException(rv, "WeltanoPKIMsgJWEGetSharedUnprotectedHeader fail");
            try
            {
                return GetHeaderJson(pOutData, outLen);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(pOutData);
            }
        }

        /// <summary>
        /// Unpacks and frees a pointer table of UTF-8 strings, exactly like the JWS critical-header
        /// reader. ERR_JOSE_NO_HEADER gives an empty array.
        /// </summary>
        internal static string[] WeltanoPKIMsgJWEGetCriticalHeaderValue(IntPtr hJWE, int index)
        {
            IntPtr pOutData;
            int outLen;
            int rv = Interop.WeltanoPKIMsgJWEGetCriticalHeaderValue(hJWE, index, out pOutData, out outLen);
            if (rv == Interop.ERR_JOSE_NO_HEADER) return new string[0];
            if (rv != Interop.ERR_OK) throw new PkiException(rv, "WeltanoPKIMsgJWEGetCriticalHeaderValue fail");

            try
            {
                string[] outArray = new string[outLen];
                for (int i = 0; i < outLen; i++)
                {
                    int offset = i * Marshal.SizeOf(typeof(IntPtr));
                    IntPtr pElement = Marshal.ReadIntPtr(pOutData, offset);

                    outArray[i] = GetUtf8String(pElement);
                }
                return outArray;
            }
            finally
            {
                for (int i = 0; i < outLen; i++)
                {
                    int offset = i * Marshal.SizeOf(typeof(IntPtr));
                    IntPtr pElement = Marshal.ReadIntPtr(pOutData, offset);

                    Interop.WeltanoPKICryptoFreeMemory(pElement);
                }

                Interop.WeltanoPKICryptoFreeMemory(pOutData);
            }
        }

        /// <summary>
        /// Both name and value are encoded with Utf8Encode and sent as separate buffers with no
        /// length argument.
        /// </summary>
        internal static void WeltanoPKIMsgJWTSetClaim(IntPtr hJWE,string name,string value)
        {
            byte[] nameByteArray = Utf8Encode(name);
            byte[] valueByteArray = Utf8Encode(value);

            int rv = Interop.WeltanoPKIMsgJWTSetClaim(hJWE, nameByteArray, valueByteArray);
            if (rv != Interop.ERR_OK) throw new PkiException(rv, "WeltanoPKIMsgJWTSetClaim fail");
        }

        /// <summary>
        /// Encodes with Utf8Encode and drops the last byte from the length, as the JWS and JWE
        /// header setters do.
        /// </summary>
        internal static void WeltanoPKIMsgJWTSetAdditionalProtectedHeader(IntPtr hJWT, string header)
        {
            byte[] byteArray = Utf8Encode(header);
            int rv = Interop.WeltanoPKIMsgJWTSetAdditionalProtectedHeader(hJWT, byteArray, byteArray.Length - 1);
            if (rv != Interop.ERR_OK) throw new PkiException(rv, "WeltanoPKIMsgJWTSetAdditionalProtectedHeader fail");
        }

        /// <summary>
        /// Same algorithm handling as WeltanoPKIMsgJWSSign, but certIdType is passed to the
        /// library and the signed token is returned decoded as a UTF-8 string.
        /// </summary>
        internal static string WeltanoPKIMsgJWTSign(IntPtr hJWT, Certificate cert, int algo, int certIdType)
        {
            PSSParam param;

            param.hashalgo = 0;
            param.saltlen = 0;
            param.mgfalgo = 0;

            int cAlgo = ToCJwsAlgorithm(algo, ref param);
            if (cAlgo == -1) throw new PkiException(Interop.ERR_BAD_PARAMETER, "bad jwt sign algo");

            IntPtr pOutData;
            int outLen;
            int rv;
            if (cAlgo == Interop.JWS_RSA_PSS)
            {
                rv = Interop.WeltanoPKIMsgJWTSign(hJWT, cert.Handle, cAlgo, ref param, certIdType, out pOutData, out outLen);
            }
            else
            {
                rv = Interop.WeltanoPKIMsgJWTSign(hJWT, cert.Handle, cAlgo, IntPtr.Zero, certIdType, out pOutData, out outLen);
            }
            if (rv != Interop.ERR_OK) throw new PkiException(rv, "WeltanoPKIMsgJWTSign fail");

            try
            {
                // The signed token bytes are copied first and then decoded as UTF-8. The native
                // buffer is freed afterwards, and also if decoding throws.
                byte[] jwtBytes = GetByteArray(pOutData, outLen);
                System.Text.UTF8Encoding utf8 = new System.Text.UTF8Encoding();
                return utf8.GetString(jwtBytes);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(pOutData);
            }
        }
    }
}
