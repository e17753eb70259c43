/*
 * Wraps native PKI calls for SM2 key agreement and Z computation, PFX export, several key
 * derivation functions, certificate request handling, random generation, capability probes, device
 * listing and key import into ciphers. Most wrappers follow the same pattern. Managed inputs are
 * copied into blocks from WeltanoPKICryptoAllocMemory, the native call runs, and those input
 * blocks are released with WeltanoPKICryptoFreeMemory. The return code is then checked, and any
 * output buffer is turned into a byte array inside a try whose finally frees it. Data-producing
 * wrappers treat only 1 as success and throw PkiException with the native code, or with 0 when an
 * allocation fails. The IsSupported probes instead return false on a failed allocation or a zero
 * result.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.Runtime.InteropServices;

// INTEROP

namespace Weltano.Pki
{
    internal static partial class InteropHelper
    {
        /// <summary>
        /// Derives keylen bytes from the two key pairs and the two public keys, binding both
        /// identities into the agreement. The derived bytes come back as the result. When
        /// reservePoint is true, the native side also fills param.point and param.pointlen, and
        /// that block is returned through point. Every native block allocated before a failure is
        /// released before the exception, so neither the identity copies nor the key buffer outlive
        /// a failing call.
        /// </summary>
        internal static byte[] WeltanoPKICryptoSM2Keyagreement(IntPtr hKeypair, IntPtr hRespPublicKey, IntPtr hTempKeypair, IntPtr hTempRespPublicKey, bool isSender, int hashAlgo, byte[] id, byte[] respid, int keylen, bool reservePoint, out byte[] point)
        {
            SM2KeyagreementParam param = new SM2KeyagreementParam();
            param.hashalgo = hashAlgo;
            // id and respid must be non-null, because their Length is read before any check.
            param.id = Interop.WeltanoPKICryptoAllocMemory(id.Length);
            if (param.id == IntPtr.Zero)
            {
                throw new PkiException(0, "WeltanoPKICryptoAllocMemory fail");
            }
            Marshal.Copy(id, 0, param.id, id.Length);
            // The native parameter takes identity length in bits, not bytes: a 16-byte id gives
            // idbits 128.
            param.idbits = id.Length * 8;
            param.respid = Interop.WeltanoPKICryptoAllocMemory(respid.Length);
            if (param.respid == IntPtr.Zero)
            {
                Interop.WeltanoPKICryptoFreeMemory(param.id);
                throw new PkiException(0, "WeltanoPKICryptoAllocMemory fail");
            }
            Marshal.Copy(respid, 0, param.respid, respid.Length);
            param.respidbits = respid.Length * 8;
            param.issender = isSender ? 1 : 0;
            param.reservepoint = reservePoint ? 1 : 0;
            // point starts as IntPtr.Zero with length 0. It only holds a native block after a
            // successful call with reservePoint set, and the finally relies on that.
            param.point = IntPtr.Zero;
            param.pointlen = 0;
            // The key buffer is sized exactly keylen bytes. The same keylen is passed to the
            // native call and used to read the result back, so keylen 16 yields a 16-byte array.
            IntPtr hkey = Interop.WeltanoPKICryptoAllocMemory(keylen);
            if (hkey == IntPtr.Zero)
            {
                Interop.WeltanoPKICryptoFreeMemory(param.id);
                Interop.WeltanoPKICryptoFreeMemory(param.respid);
                throw new PkiException(0, "WeltanoPKICryptoAllocMemory fail");
            }
            // param goes by ref so the native side can write point and pointlen back into the
            // struct. The numeric constant is passed through unchanged.
            int ret = Interop.WeltanoPKICryptoKeyAgreement(hKeypair, hRespPublicKey, hTempKeypair, hTempRespPublicKey, 1342177280, ref param, keylen, hkey);
            // The identity copies are only inputs, so they are released before the result check
            // and freed on both the success and failure paths.
            Interop.WeltanoPKICryptoFreeMemory(param.id);
            Interop.WeltanoPKICryptoFreeMemory(param.respid);
            // Any value other than 1, including 0 or a negative code, is treated as failure and
            // becomes the exception code.
            if (ret != 1)
            {
                Interop.WeltanoPKICryptoFreeMemory(hkey);
                throw new PkiException(ret, "WeltanoPKICryptoKeyAgreement fail");
            }
            // The return expression is evaluated before the finally runs, so point and the key
            // array are built from native memory before either block is released.
            try
            {
                if (reservePoint)
                {
                    point = GetByteArray(param.point, param.pointlen);
                }
                else
                {
                    point = null;
                }

                return GetByteArray(hkey, keylen);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(hkey);
                // Without reservePoint, param.point is still IntPtr.Zero and there is nothing to
                // release.
                if (reservePoint)
                {
                    Interop.WeltanoPKICryptoFreeMemory(param.point);
                }
            }
        }

        /// <summary>
        /// Runs the native SM2 Z computation for a public key, a hash algorithm selector and an
        /// identity, and returns the bytes the native call produced.
        /// </summary>
        internal static byte[] WeltanoPKIComputeSM2Z(IntPtr hPublicKey, int hashAlgo, byte[] id)
        {
            // Only id and idbits of the sign parameter are set; the remaining fields keep the zero
            // values from new.
            SM2SignParam param = new SM2SignParam();
            param.id = Interop.WeltanoPKICryptoAllocMemory(id.Length);
            if (param.id == IntPtr.Zero)
            {
                throw new PkiException(0, "WeltanoPKICryptoAllocMemory fail");
            }
            Marshal.Copy(id, 0, param.id, id.Length);
            param.idbits = id.Length * 8;
            IntPtr data;
            int dataLen;
            // Unlike the key agreement, the output is allocated by the native call and handed back
            // through data and dataLen. This method releases it in the finally once the call
            // reports success.
            int ret = Interop.WeltanoPKIComputeSM2Z(hPublicKey, hashAlgo, ref param, out data, out dataLen);
            Interop.WeltanoPKICryptoFreeMemory(param.id);
            if (ret != 1)
            {
                throw new PkiException(ret, "WeltanoPKIComputeSM2Z fail");
            }
            try
            {
                return GetByteArray(data, dataLen);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(data);
            }
        }

        /// <summary>
        /// Exports a certificate, optionally with further certificate handles, as PFX bytes
        /// protected by a UTF-8 encoded password and an optional UTF-8 friendly name. The native
        /// call allocates the PFX buffer, and this method frees it after reading.
        /// </summary>
        internal static byte[] WeltanoPKICertExportPFX(IntPtr hCert, string pwd, IntPtr[] otherCerts, string friendlyName)
        {
            byte[] pwd1 = Utf8Encode(pwd);
            byte[] tmpFriendlyName = null;
            if (friendlyName != null)
            {
                tmpFriendlyName = Utf8Encode(friendlyName);
            }

            IntPtr pfxData;
            int pfxDataLen;
            int ret;
            // A null otherCerts is sent as IntPtr.Zero with count 0, and a null friendlyName as
            // IntPtr.Zero. Each of the four combinations uses a separate overload of the native
            // call.
            if (otherCerts == null)
            {
                if (friendlyName == null)
                {
                    ret = Interop.WeltanoPKICertExportPFX(hCert, pwd1, IntPtr.Zero, 0, IntPtr.Zero, out pfxData, out pfxDataLen);
                }
                else
                {
                    ret =  Interop.WeltanoPKICertExportPFX(hCert, pwd1, IntPtr.Zero, 0, tmpFriendlyName, out pfxData, out pfxDataLen);
                }
            }
            else
            {
                if (friendlyName == null)
                {
                    // The handle array is passed with its Length as the count. An empty non-null
                    // array therefore sends count 0 through the array overload.
                    ret = Interop.WeltanoPKICertExportPFX(hCert, pwd1, otherCerts, otherCerts.Length, IntPtr.Zero, out pfxData, out pfxDataLen);
                }
                else
                {
                    ret = Interop.WeltanoPKICertExportPFX(hCert, pwd1, otherCerts, otherCerts.Length, tmpFriendlyName, out pfxData, out pfxDataLen);
                }
            }
            if (ret != 1)
            {
                throw new PkiException(ret, "WeltanoPKICertExportPFX fail");
            }
            try
            {
                return GetByteArray(pfxData, pfxDataLen);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(pfxData);
            }
        }

        /// <summary>
        /// Derives keyLen bytes from the slice data[offset, offset+length) using the KDF variant
        /// selected by kdfAlgo, with the hash selector, salt and iteration count carried in the
        /// parameter struct. The salt is copied into native memory and released right after the
        /// call.
        /// </summary>
        internal static byte[] WeltanoPKIPKCS5KDF(int kdfAlgo, int hashAlgo, byte[] salt, int iter, byte[] data, int offset, int length, int keyLen)
        {
            PKCS5PBKDFParam param = new PKCS5PBKDFParam();
            param.hashalgo = hashAlgo;
            param.salt = Interop.WeltanoPKICryptoAllocMemory(salt.Length);
            if (param.salt == IntPtr.Zero)
            {
                throw new PkiException(0, "WeltanoPKICryptoAllocMemory fail");
            }
            Marshal.Copy(salt, 0, param.salt, salt.Length);
            param.saltlen = salt.Length;
            param.iter = iter;
            IntPtr hkey = Interop.WeltanoPKICryptoAllocMemory(keyLen);
            if (hkey == IntPtr.Zero)
            {
                Interop.WeltanoPKICryptoFreeMemory(param.salt);
                throw new PkiException(0, "WeltanoPKICryptoAllocMemory fail");
            }
            int ret;
            // With offset 0 the whole array is passed and the native side is told to read only
            // length bytes. Otherwise the slice is copied out so the native call starts at index
            // 0. For example, 20 bytes with offset 4 and length 8 copy data[4..11]. Array.Copy
            // throws if offset plus length runs past the array.
            if (offset == 0)
            {
                ret = Interop.WeltanoPKIKDF(kdfAlgo, ref param, data, length, keyLen, hkey);
            }
            else
            {
                byte[] tmpData = new byte[length];
                Array.Copy(data, offset, tmpData, 0, length);
                ret = Interop.WeltanoPKIKDF(kdfAlgo, ref param, tmpData, length, keyLen, hkey);
            }

            // The salt is released before the result check, so both the success and failure paths
            // free it exactly once.
            Interop.WeltanoPKICryptoFreeMemory(param.salt);
            if (ret != 1)
            {
                Interop.WeltanoPKICryptoFreeMemory(hkey);
                throw new PkiException(ret, "WeltanoPKIKDF fail");
            }
            try
            {
                return GetByteArray(hkey, keyLen);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(hkey);
            }
        }

        /// <summary>
        /// Derives keyLen bytes from a password: the password's UTF-8 encoding is the input data,
        /// and salt, iteration count, flag and id travel in the parameter struct. The KDF selector
        /// passed to the shared native entry is fixed at 3.
        /// </summary>
        internal static byte[] WeltanoPKIPKCS12KDF(int hashAlgo, int flag, int id, byte[] salt, int iter, string pwd, int keyLen)
        {
            byte[] pwd1 = Utf8Encode(pwd);
            PKCS12KDFParam param = new PKCS12KDFParam();
            param.hashalgo = hashAlgo;
            param.flag = flag;
            param.id = id;
            param.salt = Interop.WeltanoPKICryptoAllocMemory(salt.Length);
            if (param.salt == IntPtr.Zero)
            {
                throw new PkiException(0, "WeltanoPKICryptoAllocMemory fail");
            }
            Marshal.Copy(salt, 0, param.salt, salt.Length);
            param.saltlen = salt.Length;
            param.iter = iter;
            // Allocation failure here must also free the salt block allocated just above, or it
            // would be lost.
            IntPtr hkey = Interop.WeltanoPKICryptoAllocMemory(keyLen);
            if (hkey == IntPtr.Zero)
            {
                Interop.WeltanoPKICryptoFreeMemory(param.salt);
                throw new PkiException(0, "WeltanoPKICryptoAllocMemory fail");
            }
            // The input length is pwd1.Length, the byte length of the encoded password, not the
            // character count of pwd.
            int ret = Interop.WeltanoPKIKDF(3, ref param, pwd1, pwd1.Length, keyLen, hkey);
            Interop.WeltanoPKICryptoFreeMemory(param.salt);
            if (ret != 1)
            {
                Interop.WeltanoPKICryptoFreeMemory(hkey);
                throw new PkiException(ret, "WeltanoPKIKDF fail");
            }
            try
            {
                return GetByteArray(hkey, keyLen);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(hkey);
            }
        }

        /// <summary>
        /// Derives keyLen bytes from a slice of data using KDF selector 4. The parameters are
        /// kekoid, passed to native code as a NUL-terminated UTF-8 string, and an optional
        /// partyainfo block. Every native block is released before the result check.
        /// </summary>
        internal static byte[] WeltanoPKIDHKDF(int hashAlgo, string kekoid, byte[] partyainfo, byte[] data, int offset, int length, int keyLen)
        {
            DHKDFParam param = new DHKDFParam();
            param.hashalgo = hashAlgo;
            byte[] tmp = Utf8Encode(kekoid);
            // One extra byte is reserved for the terminator written below: a 9-byte encoding
            // allocates 10 bytes and writes 0 at index 9.
            param.kekoid = Interop.WeltanoPKICryptoAllocMemory(tmp.Length + 1);
            if (param.kekoid == IntPtr.Zero)
            {
                throw new PkiException(0, "WeltanoPKICryptoAllocMemory fail");
            }
            Marshal.Copy(tmp, 0, param.kekoid, tmp.Length);
            Marshal.WriteByte(param.kekoid, tmp.Length, 0);

            // A null partyainfo becomes IntPtr.Zero with length 0. Later cleanup uses that zero
            // pointer to skip freeing.
            if (partyainfo == null)
            {
                param.partyainfo = IntPtr.Zero;
                param.partyainfolen = 0;
            }
            else
            {
                param.partyainfo = Interop.WeltanoPKICryptoAllocMemory(partyainfo.Length);
                if (param.partyainfo == IntPtr.Zero)
                {
                    Interop.WeltanoPKICryptoFreeMemory(param.kekoid);
                    throw new PkiException(0, "WeltanoPKICryptoAllocMemory fail");
                }
                Marshal.Copy(partyainfo, 0, param.partyainfo, partyainfo.Length);
                param.partyainfolen = partyainfo.Length;
            }
            
            // If this allocation fails, kekoid is always released and partyainfo only when it was
            // allocated, matching the state built above.
            IntPtr hkey = Interop.WeltanoPKICryptoAllocMemory(keyLen);
            if (hkey == IntPtr.Zero)
            {
                Interop.WeltanoPKICryptoFreeMemory(param.kekoid);
                if (param.partyainfo != IntPtr.Zero)
                {
                    Interop.WeltanoPKICryptoFreeMemory(param.partyainfo);
                }
                
                throw new PkiException(0, "WeltanoPKICryptoAllocMemory fail");
            }
            int ret;
            // Slicing works as in the PKCS#5 wrapper: offset 0 passes data as is, and any other
            // offset copies length bytes starting there into a new array.
            if (offset == 0)
            {
                ret = Interop.WeltanoPKIKDF(4, ref param, data, length, keyLen, hkey);
            }
            else
            {
                byte[] tmpData = new byte[length];
                Array.Copy(data, offset, tmpData, 0, length);
                ret = Interop.WeltanoPKIKDF(4, ref param, tmpData, length, keyLen, hkey);
            }

            Interop.WeltanoPKICryptoFreeMemory(param.kekoid);
            if (param.partyainfo != IntPtr.Zero)
            {
                Interop.WeltanoPKICryptoFreeMemory(param.partyainfo);
            }
            if (ret != 1)
            {
                Interop.WeltanoPKICryptoFreeMemory(hkey);
                throw new PkiException(ret, "WeltanoPKIKDF fail");
            }
            try
            {
                return GetByteArray(hkey, keyLen);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(hkey);
            }
        }

        /// <summary>
        /// Derives keyLen bytes from a slice of data using KDF selector 5, with optional shared
        /// info copied into native memory. The cleanup rules match the DH variant, with sharedinfo
        /// as the only optional block.
        /// </summary>
        internal static byte[] WeltanoPKIECCKDF(int hashAlgo, byte[] sharedInfo, byte[] data, int offset, int length, int keyLen)
        {
            ECCKDFParam param = new ECCKDFParam();
            param.hashalgo = hashAlgo;
            // A null sharedInfo becomes IntPtr.Zero with length 0, and the later frees test for
            // that zero pointer before releasing anything.
            if (sharedInfo == null)
            {
                param.sharedinfo = IntPtr.Zero;
                param.sharedinfolen = 0;
            }
            else
            {
                param.sharedinfo = Interop.WeltanoPKICryptoAllocMemory(sharedInfo.Length);
                if (param.sharedinfo == IntPtr.Zero)
                {
                    throw new PkiException(0, "WeltanoPKICryptoAllocMemory fail");
                }
                Marshal.Copy(sharedInfo, 0, param.sharedinfo, sharedInfo.Length);
                param.sharedinfolen = sharedInfo.Length;
            }
            

            IntPtr hkey = Interop.WeltanoPKICryptoAllocMemory(keyLen);
            if (hkey == IntPtr.Zero)
            {
                if (param.sharedinfo != IntPtr.Zero)
                {
                    Interop.WeltanoPKICryptoFreeMemory(param.sharedinfo);
                }
                
                throw new PkiException(0, "WeltanoPKICryptoAllocMemory fail");
            }
            // Offset 0 passes data directly; any other offset copies the length-byte slice first
            // so the native call reads from index 0.
            int ret;
            if (offset == 0)
            {
                ret = Interop.WeltanoPKIKDF(5, ref param, data, length, keyLen, hkey);
            }
            else
            {
                byte[] tmpData = new byte[length];
                Array.Copy(data, offset, tmpData, 0, length);
                ret = Interop.WeltanoPKIKDF(5, ref param, tmpData, length, keyLen, hkey);
            }

            if (param.sharedinfo != IntPtr.Zero)
            {
                Interop.WeltanoPKICryptoFreeMemory(param.sharedinfo);
            }
            if (ret != 1)
            {
                Interop.WeltanoPKICryptoFreeMemory(hkey);
                throw new PkiException(ret, "WeltanoPKIKDF fail");
            }
            try
            {
                return GetByteArray(hkey, keyLen);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(hkey);
            }
        }

        /// <summary>
        /// Sets one string attribute on a certificate request from its UTF-8 encoding. A null value
        /// is rejected with ArgumentException. The native return code is returned as is instead of
        /// being checked, so callers must test it for 1 themselves.
        /// </summary>
        internal static int WeltanoPKICertReqSetStringAttribute(IntPtr hCertReq, int attrId, String value)
        {
            if (value == null)
            {
                throw new ArgumentException("WeltanoPKICertReqSetStringAttribute输入空指针");
            }
            byte[] value2 = Utf8Encode(value);
            return Interop.WeltanoPKICertReqSetStringAttribute(hCertReq, attrId, value2);
        }

        /// <summary>
        /// Sets a multi-string attribute by packing every string into one native block as
        /// consecutive NUL-terminated UTF-8 strings followed by one extra NUL. The block goes
        /// through the same native setter as the single-string wrapper. Null or empty arrays are
        /// rejected, and a return other than 1 throws after the block is freed.
        /// </summary>
        internal static void WeltanoPKICertReqSetStringArrayAttribute(IntPtr hCertReq, int attrId, string[] value)
        {
            if (value == null || value.Length == 0)
            {
                throw new ArgumentException("WeltanoPKICertReqSetStringArrayAttribute输入空数据");
            }
            // The size from GetStringArrayLength must equal the bytes CopyStringArrayData writes,
            // because the copy writes byte by byte with no bounds check of its own.
            int dataLen = GetStringArrayLength(value);
            IntPtr data = Interop.WeltanoPKICryptoAllocMemory(dataLen);
            if (data == IntPtr.Zero)
            {
                throw new PkiException(0, "WeltanoPKICryptoAllocMemory fail");
            }
            CopyStringArrayData(data, value);
            int ret = Interop.WeltanoPKICertReqSetStringAttribute(hCertReq, attrId, data);
            Interop.WeltanoPKICryptoFreeMemory(data);
            if (ret != 1)
            {
                throw new PkiException(ret, "WeltanoPKICertReqSetStringAttribute fail");
            }
        }

        /// <summary>
        /// Counts the packed size: each string's UTF-8 byte count plus one terminator, plus one
        /// final NUL. For {"ab","c"} this gives (2+1)+(1+1)+1 = 6 bytes. A null element makes
        /// GetByteCount throw ArgumentNullException.
        /// </summary>
        private static int GetStringArrayLength(string[] value)
        {
            int len = 0;
            UTF8Encoding  utf8=new UTF8Encoding();
            for (int i = 0; i < value.Length; i++)
            {
                 len +=utf8.GetByteCount(value[i])+1;
            }
            len ++;
            return len;
        }

        /// <summary>
        /// Writes the layout sized by GetStringArrayLength. For {"ab","c"} it writes
        /// 'a','b',0,'c',0,0 at offsets 0 to 5, so the last write lands at length minus one.
        /// </summary>
        private static void CopyStringArrayData(IntPtr data, string[] value)
        {
            int offset=0;
            UTF8Encoding  utf8=new UTF8Encoding();
            for (int i = 0; i < value.Length; i++)
            {
                // tmpData is sized by GetByteCount and GetBytes encodes all value[i].Length
                // characters, so the array is filled exactly with no spare bytes.
                byte[]  tmpData=new byte[utf8.GetByteCount(value[i])];
                utf8.GetBytes(value[i],0,value[i].Length,tmpData,0);
                for(int j=0;j<tmpData.Length;j++)
                {
                    Marshal.WriteByte(data, offset,tmpData[j]);
                    offset++;
                }
                Marshal.WriteByte(data, offset, 0);
                offset++;
            }
            // This final zero after the last string's own terminator marks the end of the list.
            Marshal.WriteByte(data, offset, 0);
        }

        /// <summary>
        /// Signs the request with the given key pair and signature algorithm, passing no extra
        /// signature parameters. It returns the encoded request that the native call allocated and
        /// that the finally releases.
        /// </summary>
        internal static byte[] WeltanoPKICertReqSign(IntPtr hCertReq, IntPtr hKeypair, int signAlgo)
        {
            IntPtr encRequest;
            int encLen;
            int ret= Interop.WeltanoPKICertReqSign(hCertReq, hKeypair, signAlgo, IntPtr.Zero, out encRequest, out encLen); 
            if (ret != 1)
            {
                throw new PkiException(ret, "WeltanoPKICertReqSign fail");
            }
            try
            {
                return GetByteArray(encRequest, encLen);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(encRequest);
            }
        }

        /// <summary>
        /// PSS variant of request signing: the algorithm constant 22 is passed together with a PSS
        /// parameter struct holding the hash, MGF and salt length. The output buffer is handled as
        /// in the other overload.
        /// </summary>
        internal static byte[] WeltanoPKICertReqSign(IntPtr hCertReq, IntPtr hKeypair, int mgfAlgo, int saltLen, int hashAlgo)
        {
            // The struct is declared without new, so C# requires each field to be assigned before
            // it is passed by ref.
            PSSParam param;
            param.hashalgo = hashAlgo;
            param.mgfalgo = mgfAlgo;
            param.saltlen = saltLen;
            IntPtr encRequest;
            int encLen;
            int ret = Interop.WeltanoPKICertReqSign(hCertReq, hKeypair, 22, ref param, out encRequest, out encLen);
            if (ret != 1)
            {
                throw new PkiException(ret, "WeltanoPKICertReqSign fail");
            }
                try
            {
                return GetByteArray(encRequest, encLen);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(encRequest);
            }
          
        }

        /// <summary>
        /// Reads a multi-string attribute as an array through GetStringArray. A native result other
        /// than 1 returns null instead of throwing, so null covers both a failed call and an
        /// attribute the native side did not return.
        /// </summary>
        internal static String[] WeltanoPKICertReqGetStringArrayAttribute(IntPtr hCertReq, int attrId)
        {
             IntPtr data;
             int ret = Interop.WeltanoPKICertReqGetStringAttribute(hCertReq, attrId, out data);
            if (ret != 1)
            {
                return null;
            }
            try
            {
                return GetStringArray(data);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(data);
            }
        }

        /// <summary>
        /// Reads a single string attribute through GetUtf8String, returning null instead of
        /// throwing when the native call does not return 1. The native block is freed after
        /// conversion.
        /// </summary>
        internal static string WeltanoPKICertReqGetStringAttribute(IntPtr hCertReq, int attrId)
        {
            IntPtr data;
            int ret = Interop.WeltanoPKICertReqGetStringAttribute(hCertReq, attrId, out data);
            if (ret != 1)
            {
                return null;
            }
            try
            {
                return GetUtf8String(data);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(data);
            }
           
        }

        /// <summary>
        /// Returns the request subject bytes that the native call allocated, throwing PkiException
        /// on any result other than 1.
        /// </summary>
        internal static byte[] WeltanoPKICertReqGetSubject(IntPtr hCertReq)
        {
            IntPtr dirName;
            int dirLen;
            int ret = Interop.WeltanoPKICertReqGetSubject(hCertReq, out dirName, out dirLen);
            if (ret != 1)
            {
                throw new PkiException(ret, "WeltanoPKICertReqGetSubject fail");
            }
            try
            {
                return GetByteArray(dirName, dirLen);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(dirName);
            }
        }

        /// <summary>
        /// Returns the request's encoded bytes, which the native call allocated, and frees the
        /// native copy after reading.
        /// </summary>
        internal static byte[] WeltanoPKICertReqGetEncode(IntPtr hCertReq)
        {
            IntPtr reqEnc;
            int reqEncLen;
            int ret = Interop.WeltanoPKICertReqGetEncode(hCertReq, out reqEnc, out reqEncLen);
            if (ret != 1)
            {
                throw new PkiException(ret, "WeltanoPKICertReqGetEncode fail");
            }
            try
            {
                return GetByteArray(reqEnc, reqEncLen);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(reqEnc);
            }
        }

        /// <summary>
        /// Decodes a string-valued extension of the given type. extlen is passed separately from
        /// ext, so only the count the caller gives is declared to native code, whatever the array's
        /// length.
        /// </summary>
        internal static byte[] WeltanoPKIDecodeStringExtension(int type, byte[] ext, int extlen)
        {
            IntPtr result;
            int resultLen;
            int ret = Interop.WeltanoPKIDecodeStringExtension(type, ext, extlen, out result, out resultLen);
            if (ret != 1)
            {
                throw new PkiException(ret, "WeltanoPKIDecodeStringExtension fail");
            }
            try
            {
                return GetByteArray(result, resultLen);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(result);
            }
        }

        /// <summary>
        /// Fills a length-byte buffer allocated here with random bytes from the device. The buffer
        /// is freed before the throw on failure, or after reading on success.
        /// </summary>
        internal static byte[] WeltanoPKICryptoGenerateRandom(IntPtr hDevice, int length)
        {
            IntPtr random = Interop.WeltanoPKICryptoAllocMemory(length);
            if(random==IntPtr.Zero)
            {
                throw new PkiException(0, "WeltanoPKICryptoAllocMemory fail");
            }
            int ret=Interop.WeltanoPKICryptoGenerateRandom(hDevice, length, random);
            if(ret !=1)
            {
                Interop.WeltanoPKICryptoFreeMemory(random);
                throw new PkiException(ret, "WeltanoPKICryptoGenerateRandom fail");
            }
            try
            {
                return GetByteArray(random, length);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(random);
            }
        }

        /// <summary>
        /// Capability probes below treat only 0 as unsupported, so any other return counts as
        /// supported, unlike the data wrappers, which need exactly 1. This probe passes no mode
        /// parameter.
        /// </summary>
        internal static bool IsSupportedAlgorithm(IntPtr hDevice,int algo,int keyBits,int usage)
        {
            int ret = Interop.WeltanoPKICryptoIsSupportedAlgorithm(hDevice, algo, keyBits, usage, IntPtr.Zero);
            if (ret == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// effectiveKeyBits is passed by ref, but it is this method's own copy, so any value the
        /// native side writes back is not seen by the caller.
        /// </summary>
        internal static bool IsSupportedRc2EcbMode(IntPtr hDevice, int algo, int keyBits, int usage, int effectiveKeyBits)
        {
            int ret = Interop.WeltanoPKICryptoIsSupportedRc2Ecb(hDevice, algo, keyBits, usage, ref effectiveKeyBits);
            if (ret == 0)
            {
                return false;
            }
            return true;
        }

        internal static bool IsSupportedCbc(IntPtr hDevice, int algo, int keyBits, int usage)
        {
            // A 32-byte IV buffer is supplied only so the probe has a mode parameter to inspect.
            byte[] iv = new byte[32];
            int ret = Interop.WeltanoPKICryptoIsSupportedCbc(hDevice, algo, keyBits, usage,iv);
            if (ret == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Probes counter mode with the caller's bitCount and an IV buffer of 32 * 8 = 256 bytes.
        /// </summary>
        internal static bool IsSupportedCtr(IntPtr hDevice, int algo, int keyBits, int usage,  int bitCount)
        {
            CtrParam ctrParam;
            ctrParam.bitCount = bitCount;
            ctrParam.Iv = new byte[32 * 8];
            int ret = Interop.WeltanoPKICryptoIsSupportedCtr(hDevice, algo, keyBits, usage, ref ctrParam);
            if (ret == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Probes RC2 in CBC mode with the caller's effective key bits and an 8-byte IV.
        /// </summary>
        internal static bool IsSupportedRc2CbcMode(IntPtr hDevice, int algo, int keyBits, int usage, int effectiveKeyBits)
        {
            RC2CbcParam  param;
            param.effectiveKeyBits = effectiveKeyBits;
            param.iv = new byte[8];
            int ret = Interop.WeltanoPKICryptoIsSupportedRc2Cbc(hDevice, algo, keyBits, usage, ref param);
            if (ret == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// hashAlgo goes by ref as the probe parameter; writes back affect only this method's copy.
        /// </summary>
        internal static bool IsSupportedSm2Encrypt(IntPtr hDevice, int algo, int keyBits, int usage, int hashAlgo)
        {
            int ret = Interop.WeltanoPKICryptoIsSupportedSm2Encrypt(hDevice, algo, keyBits, usage, ref hashAlgo);
            if (ret == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Probes RSA key pair generation with a caller-supplied public exponent copied into native
        /// memory. The exponent block is released on both outcomes, and a failed allocation reports
        /// false. A null e throws when its Length is read.
        /// </summary>
        internal static bool IsSupportedGenRSAKeyPair(IntPtr hDevice, bool temp, int keyBits, byte[] e)
        {
            GenRSAParam param;
            param.PublicExponent = IntPtr.Zero;
            param.eLen = e.Length;
            param.m_temp = temp ? 1 : 0;
            param.reserve= IntPtr.Zero;

            param.PublicExponent = Interop.WeltanoPKICryptoAllocMemory(param.eLen);
            if (param.PublicExponent == IntPtr.Zero)
            {
                return false;
            }
            Marshal.Copy(e, 0, param.PublicExponent, param.eLen);
            int ret = Interop.WeltanoPKICryptoIsSupportedGenRSAKeyPair(hDevice, 1, keyBits, 
                7, ref param);
            if (ret == 0)
            {
                Interop.WeltanoPKICryptoFreeMemory(param.PublicExponent);
                return false;
            }
            else
            {
                Interop.WeltanoPKICryptoFreeMemory(param.PublicExponent);
                return true;
            }
        }

        /// <summary>
        /// Same probe without an exponent: the pointer stays IntPtr.Zero with length 0.
        /// </summary>
        internal static bool IsSupportedGenRSAKeyPair(IntPtr hDevice, bool temp, int keyBits)
        {
            GenRSAParam param;
            param.PublicExponent = IntPtr.Zero;
            param.eLen = 0;
            param.m_temp = temp ? 1 : 0;
            param.reserve = IntPtr.Zero;

            int ret = Interop.WeltanoPKICryptoIsSupportedGenRSAKeyPair(hDevice, 1, keyBits, 
                7, ref param);
            if (ret == 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        internal static bool IsSupportedGenECCKeyPair(IntPtr hDevice, bool temp, int curve)
        {
            // GetECCBits turns the curve into a key size. A negative result returns false without
            // calling the device.
            int keyBits = GetECCBits(curve);
            if (keyBits < 0)
            {
                return false;
            }

            GenECCParam param;
            param.curve = curve;
            param.temp = temp ? 1 : 0;
            param.reserve = IntPtr.Zero;

            int ret = Interop.WeltanoPKICryptoIsSupportedGenECCKeyPair(hDevice, 4, keyBits, 
                7, 
                ref param);
            if (ret == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds the same parameter block as WeltanoPKICryptoSM2Keyagreement, but here a failed
        /// allocation returns false instead of throwing. The key length is passed to the device in
        /// bits. For example, keylen 16 is sent as 128.
        /// </summary>
        internal static bool IsSupportedSM2Keyagreement(IntPtr hDevice, bool isSender, int hashAlgo, byte[] id, byte[] respid, int keylen, bool reservePoint)
        {
            SM2KeyagreementParam param = new SM2KeyagreementParam();
            param.hashalgo = hashAlgo;
            param.id = Interop.WeltanoPKICryptoAllocMemory(id.Length);
            if (param.id == IntPtr.Zero)
            {
                return false;
            }
            Marshal.Copy(id, 0, param.id, id.Length);
            // As in the key agreement, identity lengths are given in bits.
            param.idbits = id.Length * 8;
            param.respid = Interop.WeltanoPKICryptoAllocMemory(respid.Length);
            if (param.respid == IntPtr.Zero)
            {
                Interop.WeltanoPKICryptoFreeMemory(param.id);
                return false;
            }
            Marshal.Copy(respid, 0, param.respid, respid.Length);
            param.respidbits = respid.Length * 8;
            param.issender = isSender ? 1 : 0;
            param.reservepoint = reservePoint ? 1 : 0;
            param.point = IntPtr.Zero;
            param.pointlen = 0;

            int ret = Interop.WeltanoPKICryptoIsSupportedSM2KeyAgreement(hDevice, 1342177280, keylen * 8, 8, ref param);
            if (ret == 0)
            {
                // Both identity blocks are released whichever way the probe answers.
                Interop.WeltanoPKICryptoFreeMemory(param.id);
                Interop.WeltanoPKICryptoFreeMemory(param.respid);
                return false;
            }
            Interop.WeltanoPKICryptoFreeMemory(param.id);
            Interop.WeltanoPKICryptoFreeMemory(param.respid);
            return true;
        }
        
        /// <summary>
        /// Probes RSA OAEP encryption with hash, MGF and an optional label. A null label is sent as
        /// IntPtr.Zero with length 0, and an allocated label is released before the result is
        /// examined.
        /// </summary>
        internal static bool IsSupportedRSAOaepEncrypt(IntPtr hDevice, int keyBits, int usage, int hashAlgo, int mgfAlgo, byte[] label)
        {
            OAEPParam param = new OAEPParam();
            param.hashalgo = hashAlgo;
            param.mgfalgo = mgfAlgo;
            if (label != null)
            {
                param.label = Interop.WeltanoPKICryptoAllocMemory(label.Length);
                if (param.label == IntPtr.Zero)
                {
                    return false;
                }
                Marshal.Copy(label, 0, param.label, label.Length);
                param.labellen = label.Length;
            }
            else
            {
                param.label = IntPtr.Zero;
                param.labellen = 0;
            }
            int ret = Interop.WeltanoPKICryptoIsSupportedRSAOaepEncrypt(hDevice, 32, keyBits, usage, ref param);
            if (label != null)
            {
                Interop.WeltanoPKICryptoFreeMemory(param.label);
            }
            if (ret == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Probes RSA PSS signing with the given hash, MGF and salt length; no native memory is
        /// involved.
        /// </summary>
        internal static bool IsSupportedRSAPssSign(IntPtr hDevice, int keyBits, int usage, int mgfAlgo, int saltLen, int hashAlgo)
        {
            PSSParam param;
            param.hashalgo = hashAlgo;
            param.mgfalgo = mgfAlgo;
            param.saltlen = saltLen;
            int ret = Interop.WeltanoPKICryptoIsSupportedRSAPssSign(hDevice, 512, keyBits, usage, ref param);
            if (ret == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Probes importing an encrypted key for algo. When pubkeyEncAlgo is 0, a 4-byte block
        /// holding a fixed integer is attached as pubkeyencparam. For the algo values in the
        /// switch, a 32-byte parameter block is attached as well. A non-zero pointer marks each
        /// block that must be released after the probe.
        /// </summary>
        internal static bool IsSupportedImportKeyEncrypt(IntPtr hDevice, int algo, int keyBits, int usage, int pubkeyEncAlgo)
        {
            ImportKeyParam param;
            param.pubkeyencalgo = pubkeyEncAlgo;
            param.pubkeyencparam = IntPtr.Zero;
            param.param = IntPtr.Zero;
            if (pubkeyEncAlgo == 0)
            {
                param.pubkeyencparam = Interop.WeltanoPKICryptoAllocMemory(4);
                if (param.pubkeyencparam == IntPtr.Zero)
                {
                    return false;
                }
                Marshal.WriteInt32(param.pubkeyencparam, 28672); 
            }
            switch(algo)
            {
                case 8388608:
                case 16777216:
                case 41943040:
                case 54525952:
                case 67108864:
                case 79691776:
                    {
                        // Nothing is written into this block here; it is only attached as the mode
                        // parameter.
                        param.param = Interop.WeltanoPKICryptoAllocMemory(32);
                        if (param.param == IntPtr.Zero)
                        {
                            // If this second allocation fails, the earlier pubkeyencparam block is
                            // released before returning false, and only if it was allocated.
                            if (param.pubkeyencparam != IntPtr.Zero)
                            {
                                Interop.WeltanoPKICryptoFreeMemory(param.pubkeyencparam);
                            }
                            return false;
                        }
                    }
                    break;

                default:
                    break;
            }

            int ret = Interop.WeltanoPKICryptoIsSupportedImportKeyEncrypt(hDevice, algo, keyBits, usage, ref param);
            if (param.param != IntPtr.Zero)
            {
                Interop.WeltanoPKICryptoFreeMemory(param.param);
            }
            if (param.pubkeyencparam != IntPtr.Zero)
            {
                Interop.WeltanoPKICryptoFreeMemory(param.pubkeyencparam);
            }
            if (ret == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Counter-mode variant of the import probe. It always attaches a 300-byte parameter block
        /// whose first four bytes hold bitCount, plus the same optional 4-byte block when
        /// pubkeyEncAlgo is 0.
        /// </summary>
        internal static bool IsSupportedImportKeyEncryptCtr(IntPtr hDevice, int algo, int keyBits, int usage, int pubkeyEncAlgo, int bitCount)
        {
            ImportKeyParam param;
            param.pubkeyencalgo = pubkeyEncAlgo;
            param.pubkeyencparam = IntPtr.Zero;
            param.param = IntPtr.Zero;
            if (pubkeyEncAlgo == 0)
            {
                param.pubkeyencparam = Interop.WeltanoPKICryptoAllocMemory(4);
                if (param.pubkeyencparam == IntPtr.Zero)
                {
                    return false;
                }
                Marshal.WriteInt32(param.pubkeyencparam, 28672);
            }
            param.param = Interop.WeltanoPKICryptoAllocMemory(300);
            if (param.param == IntPtr.Zero)
            {
                if (param.pubkeyencparam != IntPtr.Zero)
                {
                    Interop.WeltanoPKICryptoFreeMemory(param.pubkeyencparam);
                }
                return false;
            }
            Marshal.WriteInt32(param.param, bitCount);

            int ret = Interop.WeltanoPKICryptoIsSupportedImportKeyEncrypt(hDevice, algo, keyBits, usage, ref param);
            if (param.param != IntPtr.Zero)
            {
                Interop.WeltanoPKICryptoFreeMemory(param.param);
            }
            if (param.pubkeyencparam != IntPtr.Zero)
            {
                Interop.WeltanoPKICryptoFreeMemory(param.pubkeyencparam);
            }

            if (ret == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Packs the device types into one native block of 32-bit integers, for example {3,5} into
        /// 8 bytes with 3 at offset 0 and 5 at offset 4. It returns the native device list pointer
        /// as is, after freeing the packed block. A failed allocation returns IntPtr.Zero.
        /// </summary>
        internal static IntPtr WeltanoPKICryptoGetAllDevicesEx(int[] types, int flag)
        {
            int typeCount = types.Length;
            IntPtr pWeltanoPKICryptoMarketInfo = Interop.WeltanoPKICryptoAllocMemory(4 * typeCount);
            if (pWeltanoPKICryptoMarketInfo == IntPtr.Zero)
            {
                return IntPtr.Zero;
            }

            for (int i = 0; i < typeCount; i++)
            {
                Marshal.WriteInt32(pWeltanoPKICryptoMarketInfo, 4 * i, types[i]);
            }

            IntPtr devList = Interop.WeltanoPKICryptoGetAllDevicesEx(pWeltanoPKICryptoMarketInfo, typeCount, flag);
            Interop.WeltanoPKICryptoFreeMemory(pWeltanoPKICryptoMarketInfo);

            return devList;
        }

        /// <summary>
        /// Imports an encrypted key into a new cipher handle. Any native result other than 1
        /// returns IntPtr.Zero instead of throwing, so callers must check the handle. No public-key
        /// encryption parameter is passed, and neither is a mode parameter.
        /// </summary>
        internal static IntPtr WeltanoPKICryptoImportKeyAndNewCipher(IntPtr hKeypair, int pubkeyencalgo, byte[] enckey,
            bool enc, int algo)
        {
            IntPtr hCipher;
            int ret= Interop.WeltanoPKICryptoImportKeyAndNewCipher(hKeypair, pubkeyencalgo, IntPtr.Zero, enckey, enckey.Length, enc ? 1 : 0, algo, IntPtr.Zero, out hCipher);
            if (ret != 1)
            {
                return IntPtr.Zero;
            }
            return hCipher;
        }

        /// <summary>
        /// CBC variant: the caller's iv array is passed as the mode parameter, and failure again
        /// yields IntPtr.Zero.
        /// </summary>
        internal static IntPtr WeltanoPKICryptoImportKeyAndNewCipherCbcMode(IntPtr hKeypair, int pubkeyencalgo, byte[] enckey,
            bool enc, int algo,byte[] iv)
        {
            IntPtr hCipher;
            int ret = Interop.WeltanoPKICryptoImportKeyAndNewCipherCbcMode(hKeypair, pubkeyencalgo, IntPtr.Zero, enckey, enckey.Length, enc ? 1 : 0, algo, iv, out hCipher);
            if (ret != 1)
            {
                return IntPtr.Zero;
            }
            return hCipher;
        }

        /// <summary>
        /// CTR variant: ctrParam goes by ref, but it is a local copy of the caller's struct, so
        /// native writes to it are not seen outside.
        /// </summary>
        internal static IntPtr WeltanoPKICryptoImportKeyAndNewCipherCtrMode(IntPtr hKeypair, int pubkeyencalgo, byte[] enckey,
            bool enc, int algo, CtrParam ctrParam)
        {
            IntPtr hCipher;
            int ret = Interop.WeltanoPKICryptoImportKeyAndNewCipherCtrMode(hKeypair, pubkeyencalgo, IntPtr.Zero, enckey, enckey.Length, enc ? 1 : 0, algo, ref ctrParam, out hCipher);
            if (ret != 1)
            {
                return IntPtr.Zero;
            }
            return hCipher;
        }

        /// <summary>
        /// RC2 ECB variant: the effective key bits are passed by ref from this method's own copy,
        /// and failure yields IntPtr.Zero.
        /// </summary>
        internal static IntPtr WeltanoPKICryptoImportKeyAndNewRc2Ecb(IntPtr hKeypair, int pubkeyencalgo, byte[] enckey,
             bool enc, int algo, int efffBits)
        {
            IntPtr hCipher;
            int ret = Interop.WeltanoPKICryptoImportKeyAndNewRc2Ecb(hKeypair, pubkeyencalgo, IntPtr.Zero, enckey, enckey.Length, enc ? 1 : 0, algo, ref efffBits, out hCipher);
            if (ret != 1)
            {
                return IntPtr.Zero;
            }
            return hCipher;
        }
    }
}
