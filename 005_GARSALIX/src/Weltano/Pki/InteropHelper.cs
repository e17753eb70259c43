/*
 * Wraps the native PKI calls on the Interop class for managed callers. It turns strings into
 * zero-terminated UTF-8 buffers and array slices into pointer-plus-length buffers. It turns the
 * native results back into strings, byte arrays, string arrays and UTC DateTime values. A status
 * of 1 counts as success. On failure the string, handle and date wrappers return "", null,
 * IntPtr.Zero or DateTime.MinValue, while the wrappers that return byte arrays throw PkiException
 * with the native status. Buffers from successful native calls are copied and then released with
 * WeltanoPKICryptoFreeMemory in a finally block, and parameter memory from
 * WeltanoPKICryptoAllocMemory is released right after the call that reads it.
 */
namespace Weltano.Pki
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Runtime.InteropServices;

    internal static partial class InteropHelper
    {
        // Encode a string to UTF8 with a trailing zero.
        private static byte[] Utf8Encode(string str)
        {
            // UTF8Encoding's default constructor emits no byte order mark and GetBytes never
            // writes one, so the buffer holds only the encoded characters; a null str makes
            // GetByteCount throw ArgumentNullException.
            System.Text.UTF8Encoding UTF8 = new System.Text.UTF8Encoding();
            Int32 length = UTF8.GetByteCount(str);
            // One extra byte is reserved for the zero terminator the native side stops at; for
            // example "aé" encodes to 3 bytes (1 + 2), so strData is 4 bytes long and strData[3]
            // is 0.
            byte[] strData = new byte[length + 1];
            UTF8.GetBytes(str, 0, str.Length, strData, 0);
            strData[length] = 0;
            return strData;
        }

        // Get string length in bytes.
        private static Int32 GetStringLength(IntPtr str)
        {
            // Counts bytes from the pointer up to, but not including, the first zero byte, so the
            // result is a byte count rather than a character count and each byte of a multi-byte
            // UTF-8 character is counted.
            Int32 length = 0;

            while (true)
            {
                byte data = Marshal.ReadByte(str, length);
                if (data == 0)
                    break;

                ++length;
            }

            return length;
        }

        internal static string GetUtf8String(IntPtr str)
        {
            // The length found by the zero scan is passed on, so the terminator is never part of
            // the decoded text.
            Int32 length = GetStringLength(str);
            return GetUtf8String(str, length);
        }

        internal static string GetUtf8String(IntPtr str, Int32 length)
        {
            // A zero length returns an empty string without reading memory, which also covers a
            // pointer whose first byte is the terminator.
            if (length == 0)
                return "";

            // Bytes are copied one at a time into a managed array before decoding; the default
            // UTF8Encoding replaces invalid sequences with U+FFFD rather than throwing.
            byte[] data = new byte[length];
            for (Int32 i = 0; i < length; ++i)
            {
                data[i] = Marshal.ReadByte(str, i);
            }

            System.Text.UTF8Encoding UTF8 = new System.Text.UTF8Encoding();
            return UTF8.GetString(data);
        }

        internal static byte[] GetByteArray(IntPtr data, Int32 length)
        {
            // Copies exactly length bytes with no terminator handling, so zero bytes inside binary
            // results such as keys or signatures are kept; a length of 0 gives an empty array and
            // reads nothing.
            byte[] arr = new byte[length];

            for (Int32 i = 0; i < length; ++i)
            {
                arr[i] = Marshal.ReadByte(data, i);
            }
            return arr;
        }

        private static byte[] GetByteArray(IntPtr data,Int32 offset,Int32 length)
        {
            // Same copy as the public overload but reading starts offset bytes past data, so
            // arr[0] comes from data + offset.
            byte[] arr = new byte[length];

            for(Int32 i = 0; i < length; ++i)
            {
                arr[i] = Marshal.ReadByte(data, (i + offset));
            }
            return arr;
        }

        internal static Int32 WeltanoPKICryptoFindDevice(Int32 type,string sn,Int32 flag,out IntPtr hDevice)
        {
            // The serial number goes out as a zero-terminated UTF-8 buffer; the native status is
            // returned unchanged and hDevice is whatever the native call writes.
            byte[] strSN = Utf8Encode(sn);

            return Interop.WeltanoPKICryptoFindDevice(type,strSN,flag,out hDevice);
        }

        internal static string WeltanoPKICryptoGetSerialNumber(IntPtr hDevice)
        {
            IntPtr serialNumberBytes;

            int ret = Interop.WeltanoPKICryptoGetSerialNumber(hDevice, out serialNumberBytes);

            // On any status other than 1 the method returns "" without freeing serialNumberBytes,
            // so callers cannot tell a failed call from an empty serial number.
            if (ret != 1) return "";

            // The string is decoded first and the native buffer freed in finally, so the memory is
            // released even if decoding throws.
            try
            {
                return GetUtf8String(serialNumberBytes);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(serialNumberBytes);
            }
        }

        internal static string WeltanoPKICryptoGetLabel(IntPtr hDevice)
        {
            IntPtr labelBytes;

            int ret = Interop.WeltanoPKICryptoGetLabel(hDevice, out labelBytes);

            // Same pattern as the serial number: failure yields "" and only a successful call's
            // buffer is freed.
            if (ret != 1) return "";

            try
            {
                return GetUtf8String(labelBytes);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(labelBytes);
            }
        }

        internal static Int32 WeltanoPKICryptoVerifyPwd(IntPtr hDevice, Int32 type, string pwd, out int retrynum)
        {
            // The password is UTF-8 encoded with a terminator; retrynum is filled by the native
            // call and the status is returned as is, so callers must check it themselves.
            byte[] strPwd = Utf8Encode(pwd);

            return Interop.WeltanoPKICryptoVerifyPwd(hDevice, type, strPwd, out retrynum);
        }

        internal static Int32 WeltanoPKICryptoChangePwd(IntPtr hDevice, Int32 type, string oldpwd, string newpwd, out int retrynum)
        {
            // Old and new passwords each get their own zero-terminated buffer before the single
            // native call.
            byte[] strOldPwd = Utf8Encode(oldpwd);
            byte[] strNewPwd = Utf8Encode(newpwd);

            return Interop.WeltanoPKICryptoChangePwd(hDevice, type, strOldPwd, strNewPwd, out retrynum);

        }
        
        internal static int WeltanoPKICryptoUnlockPwd(IntPtr hDevice, Int32 type, string sopwd, string newpwd, out int retrynum)
        {
            // Same shape as the password change, but the first buffer carries sopwd in place of
            // the old password.
            byte[] strSOPwd = Utf8Encode(sopwd);
            byte[] strNewPwd = Utf8Encode(newpwd);

            return Interop.WeltanoPKICryptoUnlockPwd(hDevice, type, strSOPwd, strNewPwd, out retrynum);
        }

        internal static IntPtr WeltanoPKICryptoFindKeypair(IntPtr hDevice,Int32 type,string label)
        {
            byte[] strLabel = Utf8Encode(label);
            IntPtr hKeyPair;

            // The status is checked but not returned: any result other than 1 collapses into
            // IntPtr.Zero, so callers learn only whether a handle came back.
            Int32 ret = Interop.WeltanoPKICryptoFindKeypair(hDevice, type, strLabel, out hKeyPair);

            if (ret != 1)
                return IntPtr.Zero;

            return hKeyPair;

        }

        internal static string WeltanoPKICryptoGetKeypairLabel(IntPtr hKeyPair)
        {
            IntPtr labelBytes;
            Int32 ret = Interop.WeltanoPKICryptoGetKeypairLabel(hKeyPair, out labelBytes);

            if (ret != 1)
                return "";

            try
            {
                return GetUtf8String(labelBytes);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(labelBytes);
            }
        }

        internal static IntPtr WeltanoPKICryptoGenerateKeypair(IntPtr hDevice,Int32 algo,Int32 keyBits,Int32 type,string label)
        {
            byte[] strLabel = Utf8Encode(label);
            IntPtr hKeyPair;

            // IntPtr.Zero is passed as the parameter block, so the native side gets only algo and
            // keyBits; the two wrappers below use the same entry point with a filled structure
            // instead.
            Int32 ret = Interop.WeltanoPKICryptoGenerateKeypair(hDevice, algo, keyBits, IntPtr.Zero, type, strLabel, out hKeyPair);

            if (ret != 1)
                return IntPtr.Zero;

            return hKeyPair;
        }

        internal static IntPtr WeltanoPKICryptoGenerateRSAKeypair(IntPtr hDevice, bool temp, Int32 keyBits,  byte[] e, Int32 type, string label)
        {
            byte[] strLabel = Utf8Encode(label);
            // The structure starts with no exponent and eLen 0; temp is mapped to 1 or 0 because
            // the field holds an Int32, not a bool.
            GenRSAParam param = new GenRSAParam();
            param.PublicExponent = IntPtr.Zero;
            param.eLen = 0;
            param.m_temp = ((temp == true) ? (Int32)1 : (Int32)0);
            param.reserve = IntPtr.Zero;

            // A supplied exponent is copied into memory from WeltanoPKICryptoAllocMemory so the
            // structure can point at it; a failed allocation ends the method with IntPtr.Zero
            // before generation is attempted.
            if (e != null)
            {
                param.eLen = e.Length;
                param.PublicExponent = Weltano.Pki.Interop.WeltanoPKICryptoAllocMemory(param.eLen);
                if (param.PublicExponent == IntPtr.Zero) return IntPtr.Zero;
                Marshal.Copy(e, 0, param.PublicExponent, param.eLen);
            }

            IntPtr hKeyPair;
            // The fixed value 1 is passed as the algorithm and param goes by reference, so the
            // native side receives a pointer to the structure and, through it, to the exponent
            // bytes.
            Int32 ret = Weltano.Pki.Interop.WeltanoPKICryptoGenerateKeypair(hDevice, (int)1, keyBits, ref param, type, strLabel, out hKeyPair);

            // The exponent buffer is freed right after generation whatever the status, since the
            // call that reads it has finished; freeing it any earlier would leave the structure
            // pointing at released memory.
            if (param.PublicExponent != IntPtr.Zero)
            {
                Weltano.Pki.Interop.WeltanoPKICryptoFreeMemory(param.PublicExponent);
            }

            if (ret != 1)
                return IntPtr.Zero;

            return hKeyPair;
        }

        private static Int32 GetECCBits(Int32 curve)
        {
            // Maps a curve identifier to the key size in bits handed to the native generator;
            // several identifiers share a size, e.g. 4 and 12 both give 384, and 13 gives 512.
            // Identifiers not listed, such as 0 or 11, fall through to -1.
            switch (curve)
            {
                case 1:
                case 8:
                    return 192;
                case 2:
                case 9:
                    return 224;
                case 3:
                    return 256;
                case 4:
                case 12:
                    return 384;
                case 5:
                    return 521;
                case 6:
                    return 192;
                case 7:
                case 10:
                case 14:
                case 15:
                case 16:
                    return 256;
                case 13:
                    return 512;
            }

            // -1 marks an unsupported curve; the caller tests for any negative value, not this
            // exact one.
            return -1;
        }

        internal static IntPtr WeltanoPKICryptoGenerateECCKeypair(IntPtr hDevice, bool temp, Int32 curve, Int32 type, string label)
        {
            byte[] strLabel = Utf8Encode(label);

            // An unsupported curve returns IntPtr.Zero before the structure is built or the native
            // call is made; for curve 5 the call goes ahead with 521 bits.
            Int32 bits = GetECCBits(curve);
            if (bits < 0)
                return IntPtr.Zero;

            GenECCParam param = new GenECCParam();
            // The curve identifier travels in the structure as well as being turned into the bit
            // count, so both arguments describe the same curve.
            param.curve = curve;
            param.temp = ((temp == true) ? 1 : 0);
            param.reserve = IntPtr.Zero;

            IntPtr hKeyPair;
            // The fixed value 4 is passed as the algorithm with the structure by reference; no
            // native memory was allocated here, so nothing needs freeing afterwards.
            Int32 ret = Weltano.Pki.Interop.WeltanoPKICryptoGenerateKeypair(hDevice, (int)4, bits, ref param, type, strLabel, out hKeyPair);

            if (ret != 1)
                return IntPtr.Zero;

            return hKeyPair;

        }

        internal static IntPtr WeltanoPKICryptoImportKeypair(IntPtr hDevice, byte[] blob,Int32 offset,Int32 length, Int32 type, string label)
        {
            byte[] strLabel = Utf8Encode(label);
            IntPtr hKeyPair;
            Int32 ret;
            // The native call takes a buffer and a length but no offset, so with offset 0 the
            // array is passed directly and only its first length bytes count; otherwise the slice
            // is copied into a new array, e.g. offset 16 and length 100 copy blob[16..115].
            // Array.Copy throws if offset + length runs past the blob.
            if (offset == 0)
            {
                ret = Interop.WeltanoPKICryptoImportKeypair(hDevice, blob, length, type, strLabel, out hKeyPair);
            }
            else
            {
                byte[] newBlob = new byte[length];
                Array.Copy(blob, offset, newBlob, 0, length);
                ret = Interop.WeltanoPKICryptoImportKeypair(hDevice, newBlob, length, type, strLabel, out hKeyPair);

            }
            if (ret != 1)
                return IntPtr.Zero;

            return hKeyPair;

        }

        internal static IntPtr WeltanoPKICryptoImportPublicKey(IntPtr hDevice, byte[] blob,Int32 offset,Int32 length)
        {
            IntPtr hPublicKey;
            Int32 ret;

            // Same slice handling as the key pair import; failure gives IntPtr.Zero and the status
            // is discarded.
            if (offset == 0)
            {
                ret = Interop.WeltanoPKICryptoImportPublicKey(hDevice, blob, length, out hPublicKey);
            }
            else
            {
                byte[] newBlob = new byte[length];
                Array.Copy(blob, offset, newBlob, 0, length);
                ret = Interop.WeltanoPKICryptoImportPublicKey(hDevice, newBlob, length, out hPublicKey);
            }

            if (ret != 1)
                return IntPtr.Zero;

            return hPublicKey;
        }

        internal static IntPtr WeltanoPKICryptoImportPublicKeyFromSubjectPublicKeyInfo(IntPtr hDevice, byte[] blob,Int32 offset,Int32 length)
        {
            IntPtr hPublicKey;
            Int32  ret ;
            // Slicing and failure handling match the plain public key import; only the native
            // entry point differs.
            if (offset == 0)
            {
                ret = Interop.WeltanoPKICryptoImportPublicKeyFromSubjectPublicKeyInfo(hDevice, blob, length, out hPublicKey);
            }
            else
            {
                byte[] newBlob = new byte[length];
                Array.Copy(blob, offset, newBlob, 0, length);
                ret = Interop.WeltanoPKICryptoImportPublicKeyFromSubjectPublicKeyInfo(hDevice, newBlob, length, out hPublicKey);
            }

            if (ret != 1)
                return IntPtr.Zero;

            return hPublicKey;
        }

        internal static byte[] WeltanoPKICryptoExportPublicKey(IntPtr hPublicKey)
        {
            IntPtr keyData;
            Int32 length;

            int ret = Interop.WeltanoPKICryptoExportPublicKey(hPublicKey, out keyData, out length);

            // Unlike the handle wrappers, this one throws PkiException carrying the native status
            // so the code is kept; nothing is freed on this path because no buffer pointer came
            // back.
            if(ret != 1)
            {
                throw new Weltano.Pki.PkiException(ret, "WeltanoPKICryptoExportPublicKey Fail");
            }

            // The key bytes are copied into a managed array of exactly length bytes, which is what
            // lets the native buffer be released in finally before the caller ever sees the data.
            try
            {
                return GetByteArray(keyData, length);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(keyData);
            }
        }

        internal static byte[] WeltanoPKICryptoGetSubjectPublicKeyInfoEncode(IntPtr hPublicKey)
        {
            IntPtr blobData;
            Int32 length;
            // Same throw-on-failure, copy-then-free sequence as the public key export, applied to
            // the encoded structure.
            int ret = Interop.WeltanoPKICryptoGetSubjectPublicKeyInfoEncode(hPublicKey, out blobData, out length);

            if (ret != 1)
            {
                throw new Weltano.Pki.PkiException(ret, "WeltanoPKICryptoGetSubjectPublicKeyInfoEncode Fail");
            }

            try
            {
                return GetByteArray(blobData, length);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(blobData);
            }
        }

        internal static byte[] WeltanoPKICryptoHashFinal(IntPtr hHash)
        {
            IntPtr hashData;
            Int32  length;
            // Finishes the hash held by hHash and returns the digest copied out of native memory;
            // a failing status throws PkiException with that status.
            Int32 ret = Interop.WeltanoPKICryptoHashFinal(hHash, out hashData, out length);

            if (ret != 1)
            {
                throw new Weltano.Pki.PkiException(ret, "WeltanoPKICryptoHashFinal Fail");
            }
            try
            {
                return GetByteArray(hashData, length);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(hashData);
            }
             
        }

        internal static byte[] WeltanoPKICryptoMacFinal(IntPtr hMac)
        {
            IntPtr macData;
            Int32 length;

            // Same as the hash finish, with the MAC value copied out and the native buffer freed
            // in finally.
            Int32 ret = Interop.WeltanoPKICryptoMacFinal(hMac, out macData, out length);

            if (ret != 1)
            {
                throw new Weltano.Pki.PkiException(ret, "WeltanoPKICryptoMacFinal Fail");
            }
            try
            {

                return GetByteArray(macData, length);
             }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(macData);
            }
        }

        internal static byte[] WeltanoPKICryptoCipherUpdate(IntPtr hCipher, byte[] inData, Int32 offset, Int32 len)
        {
            IntPtr outData;
            Int32 length;
            Int32 stauts;

            // Only the bytes from offset to offset + len are sent; a non-zero offset forces a copy
            // because the native call reads from the start of whatever array it is given.
            if (offset == 0)
            {
                stauts = Interop.WeltanoPKICryptoCipherUpdate(hCipher, inData, len, out outData, out length);
            }
            else
            {
                byte[] newData = new byte[len];
                Array.Copy(inData, offset, newData, 0, len);

                stauts = Interop.WeltanoPKICryptoCipherUpdate(hCipher, newData, len, out outData, out length);

            }


            // A failed update throws instead of returning an empty array, so an empty result comes
            // only from a successful call that reported length 0.
            if (stauts != 1)
            {

                throw new Weltano.Pki.PkiException(stauts, "WeltanoPKICryptoCipherUpdate Fail");
            }

            try
            {
                return GetByteArray(outData, length);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(outData);
            }
        }

        internal static byte[] WeltanoPKICryptoCipherFinal(IntPtr hCipher)
        {
            IntPtr outData;
            Int32 length;
            // Takes only the handle, no input data, and returns the bytes the native call reports;
            // failure throws PkiException with the status.
            Int32 stauts = Interop.WeltanoPKICryptoCipherFinal(hCipher, out outData, out length);

            if (stauts != 1)
            {

                throw new Weltano.Pki.PkiException(stauts, "WeltanoPKICryptoCipherFinal Fail");
            }

            try
            {
                return GetByteArray(outData, length);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(outData);
            }

        }

        internal static byte[] WeltanoPKICryptoSignFinal(IntPtr hSign)
        {
            IntPtr signData;
            Int32 length;
            // Returns the signature for the sign handle using the same throw, copy and free
            // sequence as the other final wrappers.
            Int32 stauts = Interop.WeltanoPKICryptoSignFinal(hSign, out signData, out length);

            if (stauts != 1)
            {

                throw new Weltano.Pki.PkiException(stauts, "WeltanoPKICryptoSignFinal Fail");
            }

            try
            {
                return GetByteArray(signData, length);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(signData);
            }
        }


        internal static byte[] WeltanoPKICryptoSignHash(IntPtr hKeypair,Int32 algo,byte[] hash)
        {

            IntPtr signData;
            Int32 length;
            // The caller's algo is passed with IntPtr.Zero as the parameter block and the whole
            // hash array is signed, its length taken from hash.Length; a null hash throws
            // NullReferenceException before the native call.
            Int32 status = Interop.WeltanoPKICryptoSignHash(hKeypair,algo,IntPtr.Zero,hash,hash.Length,out signData,out length);

            if (status != 1)
            {

                throw new Weltano.Pki.PkiException(status, "WeltanoPKICryptoSignHash Fail");
            }

            try
            {
                return GetByteArray(signData, length);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(signData);
            }

        }

        internal static byte[] WeltanoPKICryptoSignHash(IntPtr hKeypair, Int32 mgfAlgo,Int32 saltLen, Int32 hashAlgo, byte[] hash)
        {
            // This overload fills a PSSParam with the hash algorithm, mask generation algorithm
            // and salt length, and passes the fixed algorithm value 22 instead of taking one from
            // the caller.
            PSSParam param = new PSSParam();

            param.hashalgo = hashAlgo;
            param.mgfalgo = mgfAlgo;
            param.saltlen = saltLen;
            IntPtr signData;
            Int32 length;
            Int32 status = Interop.WeltanoPKICryptoSignHash(hKeypair, (int)22, ref param, hash, hash.Length, out signData, out length);

            if (status != 1)
            {
                throw new Weltano.Pki.PkiException(status, "WeltanoPKICryptoSignHash Fail");
            }

            try
            {
                return GetByteArray(signData, length);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(signData);
            }
        }

        internal static bool  WeltanoPKICryptoPSSVerifyHash(IntPtr hKeypair, Int32 mgfAlgo, Int32 saltLen, Int32 hashAlgo, byte[] hash,byte[] signature)
        {
            PSSParam param = new PSSParam();

            param.hashalgo = hashAlgo;
            param.mgfalgo = mgfAlgo;
            param.saltlen = saltLen;

            // Verification uses the same fixed value 22 and the same structure as the signing
            // overload, so the three settings must match those used when signing.
            Int32 status = Interop.WeltanoPKICryptoVerifyHash(hKeypair, (int)22, ref param, hash, hash.Length, signature, signature.Length);

            // Any status other than 1 gives false, so a signature mismatch and a native error look
            // the same to callers.
            return (status == 1) ? true : false;

        }

        internal static byte[] WeltanoPKICryptoPublicKeyEncrypt(IntPtr hPublicKey, Int32 algo, byte[] clear,Int32 offset,Int32 clearLength)
        {
            IntPtr cipherData;
            Int32 cipherLength;
            Int32 status;
            // This plain form passes IntPtr.Zero as the parameter block; slicing matches the other
            // offset wrappers.
            if (offset == 0)
            {
                status = Interop.WeltanoPKICryptoPublicKeyEncrypt(hPublicKey, algo,IntPtr.Zero, clear, clearLength, out cipherData, out cipherLength);
            }
            else
            {
                byte[] newClear = new byte[clearLength];
                Array.Copy(clear, offset, newClear, 0,clearLength);
                status = Interop.WeltanoPKICryptoPublicKeyEncrypt(hPublicKey, algo,IntPtr.Zero, newClear, clearLength, out cipherData, out cipherLength);

            }

            if (status != 1)
            {
                throw new Weltano.Pki.PkiException(status, "WeltanoPKICryptoPublicKeyEncrypt Fail");
            }

            try
            {
                return GetByteArray(cipherData, cipherLength);

            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(cipherData);
            }
        }

        internal static byte[] WeltanoPKICryptoPublicKeySM2Encrypt(IntPtr hPublicKey, Int32 encalgo, Int32 hashAlgo,byte[] clear,Int32 offset,Int32 clearLength)
        {
            IntPtr cipherData;

            Int32 cipherLength;
            Int32 status;
            if (offset == 0)
            {
                // hashAlgo is passed by reference, so the native side receives a pointer to this
                // local Int32 as its parameter block; since it is a value parameter, the caller's
                // own variable cannot change.
                status = Interop.WeltanoPKICryptoPublicKeyEncrypt(hPublicKey, encalgo, ref hashAlgo, clear, clearLength, out cipherData, out cipherLength);
            }
            else
            {
                byte[] newClear = new byte[clearLength];
                Array.Copy(clear, offset, newClear, 0, clearLength);
                status = Interop.WeltanoPKICryptoPublicKeyEncrypt(hPublicKey, encalgo, ref hashAlgo, newClear, clearLength, out cipherData, out cipherLength);
            }

            if (status != 1)
            {
                throw new Weltano.Pki.PkiException(status, "WeltanoPKICryptoPublicKeyEncrypt Fail");
            }

            try
            {
                return GetByteArray(cipherData, cipherLength);
            }

            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(cipherData);

            }
        }

        internal static byte[] WeltanoPKICryptoPublicKeyOAEPEncrypt(IntPtr hPublicKey, Int32 encalgo, Int32 hashAlgo, Int32 mgfAlgo, byte[] label, byte[] clear,Int32 offset,Int32 clearLength)
        {
            OAEPParam param = new OAEPParam();

            param.hashalgo = hashAlgo;
            param.mgfalgo = mgfAlgo;

            // A label is copied into native memory so the OAEPParam can point at it; a null label
            // sends a zero pointer and length 0, while an empty array still takes the allocation
            // branch with length 0.
            if (label != null)
            {
                param.label = Weltano.Pki.Interop.WeltanoPKICryptoAllocMemory(label.Length);
                if (param.label == IntPtr.Zero)
                {
                    // An allocation failure throws with status 0 before any encryption is tried.
                    throw new Weltano.Pki.PkiException(0, "WeltanoPKICryptoAllocMemory Fail");
                }
                Marshal.Copy(label, 0, param.label, label.Length);
                param.labellen = label.Length;
            }
            else
            {
                param.label = IntPtr.Zero;
                param.labellen = 0;
            }

            IntPtr cipherData;
            Int32 cipherLength;
            Int32 status;
            if (offset == 0)
            {
                status = Interop.WeltanoPKICryptoPublicKeyEncrypt(hPublicKey, encalgo, ref param, clear, clearLength, out cipherData, out cipherLength);
            }
            else
            {
                byte[] newClear = new byte[clearLength];
                Array.Copy(clear, offset, newClear, 0, clearLength);
                status = Interop.WeltanoPKICryptoPublicKeyEncrypt(hPublicKey, encalgo, ref param, newClear, clearLength, out cipherData, out cipherLength);
            }


            // The label memory is released right after the encryption call and before the status
            // check, so it is freed on both success and native failure; the null test matches the
            // branch that allocated it.
            if (label != null)
            {
                Weltano.Pki.Interop.WeltanoPKICryptoFreeMemory(param.label);
            }

            if (status != 1)
            {
                throw new Weltano.Pki.PkiException(status, "WeltanoPKICryptoPublicKeyEncrypt Fail");
            }

            try
            {
                return GetByteArray(cipherData, cipherLength);
            }

            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(cipherData);

            }
        }

        internal static byte[] WeltanoPKICryptoPrivateKeyDecrypt(IntPtr hKeypair, Int32 algo, byte[] cipher,Int32 offset,Int32 cipherLength)
        {
            IntPtr clearData;
            Int32 clearLength;
            Int32 status;

            if (offset == 0)
            {
                // Decryption with IntPtr.Zero as the parameter block, mirroring the plain public
                // key encryption.
                status = Interop.WeltanoPKICryptoPrivateKeyDecrypt(hKeypair, algo, IntPtr.Zero, cipher, cipherLength, out clearData, out clearLength);
            }
            else
            {
                byte[] newCipher = new byte[cipherLength];
                Array.Copy(cipher, offset, newCipher, 0, cipherLength);
                status = Interop.WeltanoPKICryptoPrivateKeyDecrypt(hKeypair, algo, IntPtr.Zero, newCipher, cipherLength, out clearData, out clearLength);
            }


            if (status != 1)
            {
                throw new Weltano.Pki.PkiException(status, "WeltanoPKICryptoPrivateKeyDecrypt Fail");
            }

            try
            {
                return GetByteArray(clearData, clearLength);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(clearData);
            }

        }

        internal static byte[] WeltanoPKICryptoPrivateKeySM2Decrypt(IntPtr hKeypair, Int32 encalgo, Int32 hashAlgo,byte[] cipher,Int32 offset,Int32 cipherLength)
        {
            IntPtr clearData;
            Int32 clearLength;
            Int32 status;
            if (offset == 0)
            {
                // As in the SM2 encryption wrapper, the hash algorithm is handed over by reference
                // as the parameter block.
                status = Interop.WeltanoPKICryptoPrivateKeyDecrypt(hKeypair, encalgo, ref hashAlgo, cipher, cipherLength, out clearData, out clearLength);
            }
            else
            {
                byte[] newCipher = new byte[cipherLength];
                Array.Copy(cipher, offset, newCipher, 0, cipherLength);
                status = Interop.WeltanoPKICryptoPrivateKeyDecrypt(hKeypair, encalgo, ref hashAlgo, newCipher, cipherLength, out clearData, out clearLength);
            }

            if (status != 1)
            {
                throw new Weltano.Pki.PkiException(status, "WeltanoPKICryptoPrivateKeyDecrypt Fail");
            }

            try
            {
                return GetByteArray(clearData, clearLength);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(clearData);
            }
        }

        internal static byte[] WeltanoPKICryptoPrivateKeyOAEPDecrypt(IntPtr hKeypair, Int32 encalgo, Int32 hashAlgo, Int32 mgfAlgo, byte[] label, byte[] cipher,Int32 offset,Int32 cipherLength)
        {
            OAEPParam param = new OAEPParam();

            param.hashalgo = hashAlgo;
            param.mgfalgo = mgfAlgo;

            // Label handling is the same as in the OAEP encryption wrapper: copied into native
            // memory before the call and released right after it.
            if (label != null)
            {
                param.label = Weltano.Pki.Interop.WeltanoPKICryptoAllocMemory(label.Length);
                if (param.label == IntPtr.Zero)
                {
                    throw new Weltano.Pki.PkiException(0, "WeltanoPKICryptoAllocMemory Fail");
                }
                Marshal.Copy(label, 0, param.label, label.Length);
                param.labellen = label.Length;
            }
            else
            {
                param.label = IntPtr.Zero;
                param.labellen = 0;
            }

            IntPtr clearData;
            Int32 clearLength;
            Int32 status;
            if (offset == 0)
            {
                status = Interop.WeltanoPKICryptoPrivateKeyDecrypt(hKeypair, encalgo, ref param, cipher, cipherLength, out clearData, out clearLength);
            }
            else
            {
                byte[] newCipher = new byte[cipherLength];
                Array.Copy(cipher, offset, newCipher, 0, cipherLength);
                status = Interop.WeltanoPKICryptoPrivateKeyDecrypt(hKeypair, encalgo, ref param, newCipher, cipherLength, out clearData, out clearLength);
            }
            



            if (label != null)
            {
                Weltano.Pki.Interop.WeltanoPKICryptoFreeMemory(param.label);
            }

            if (status != 1)
            {
                throw new Weltano.Pki.PkiException(status, "WeltanoPKICryptoPrivateKeyDecrypt Fail");
            }

            try
            {
                return GetByteArray(clearData, clearLength);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(clearData);
            }
        }

        internal static byte[] WeltanoPKICertGetCertEncode(IntPtr hCert,Int32 flag)
        {
            IntPtr certData;
            Int32 len;

            // flag is handed to the native call unchanged; the returned bytes are copied and freed
            // like the other buffer results, and failure throws.
            Int32 ret = Interop.WeltanoPKICertGetCertEncode(hCert, flag, out certData, out len);

            if (ret != 1)
            {
                throw new Weltano.Pki.PkiException(ret, "WeltanoPKICertGetCertEncode Fail");
            }

            try
            {
                return GetByteArray(certData, len);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(certData);
            }
        }



        internal static string WeltanoPKICertGetCertStringAttribute(IntPtr hCert,Int32 attrId)
        {
            IntPtr attrData;
            Int32 ret = Interop.WeltanoPKICertGetCertStringAttribute(hCert, attrId, out attrData);

            // Failure returns null here, not the empty string the device label wrappers use, so a
            // missing attribute can be told apart from an empty one.
            if (ret != 1)
            {
                return null;
            }

            try
            {
                return GetUtf8String(attrData);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(attrData);
            }
        }

        private static Int32 GetStringArrayCount(IntPtr str, out byte[] mem)
        {
            // Walks a list of zero-terminated strings that ends with an extra zero byte, counting
            // one string per terminator and stopping at the second zero in a row. previous starts
            // at 1 so a zero as the very first byte counts as an empty string rather than the end.
            // For bytes 'a','b',0,'c',0,0 it returns 2, and mem holds all six bytes.
            Int32 len = 0;
            byte previous = 1;
            Int32 count = 0;
            List<byte> memArray = new List<byte>();

            while (true)
            {
                byte data = Marshal.ReadByte(str, len);

                // Every byte read, terminators included, is kept so the strings can be split later
                // from the managed copy; this must happen before the caller frees the native
                // buffer.
                memArray.Add(data);

                len++;
                if (data == 0x00)
                {
                    if (previous == 0x00)
                        break;
                    count = count + 1;
                }
                previous = data;
            }

            mem = memArray.ToArray();
            return count;
        }

        private static string[] GetStringArrayArray(byte[] mem, Int32 count)
        {
            Int32 len = 0;
            Int32 index = 0;
            string[] arr = new string[count];



            // len marks where the current string starts and index scans forward; each terminator
            // closes one string of index - len - 1 bytes. With the six bytes above, the first pass
            // stops at index 3 giving "ab" (3 - 0 - 1 = 2 bytes), len becomes 3, and the second
            // pass stops at index 5 giving "c" (5 - 3 - 1 = 1 byte).
            for (Int32 i = 0; i < count; ++i)
            {
                while (index < mem.Length)
                {
                    byte data = mem[index];

                    index++;
                    if (data == 0x00)
                    {
                        Int32 length = index - len - 1;
                        UTF8Encoding u8 = new UTF8Encoding();
                        arr[i] = u8.GetString(mem, len, length);
                        len = index;
                        break;
                    }

                }
            }


            return arr;
        }
        private static string[] GetStringArray(IntPtr str)
        {
            byte[] mem;
            // Counting and splitting both work on the managed copy in mem, so the native pointer
            // is read only once.
            Int32 count = GetStringArrayCount(str, out mem);
            if (count == 0)
            {
                return new string[0];
            }

            return  GetStringArrayArray(mem, count);
        }

        internal static string[] WeltanoPKICertGetCertStringArrayAttribute(IntPtr hCert,Int32 attrId)
        {
            // Attributes the native side does not report as multi-valued return null straight
            // away, before the certificate is queried.
            if(Interop.WeltanoPKICertIsMultiValueStringAttribute(attrId) == 0)
            {
                return null;
            }
            IntPtr attrData;
            // Multi-valued attributes come back through the same string attribute entry point, but
            // the buffer is read as a list of strings instead of one.
            Int32 ret = Interop.WeltanoPKICertGetCertStringAttribute(hCert, attrId, out attrData);

            if(ret != 1)
            {
                return null;
            }

            try
            {
                return GetStringArray(attrData);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(attrData);
            }  
        }

        internal static Int32 WeltanoPKICertSetCertStringAttribute(IntPtr hCert, Int32 attrId, string value)
        {
            // A null value is rejected with ArgumentException before it reaches Utf8Encode, where
            // it would surface as ArgumentNullException.
            if(value == null)
            {
                throw new System.ArgumentException("WeltanoPKICertSetCertStringAttribute输入空指针");
            }

            byte[] strVal = Utf8Encode(value);

            // The native status is returned unchanged.
            return Interop.WeltanoPKICertSetCertStringAttribute(hCert, attrId, strVal);
        }

        private static DateTime GetDateTime(IntPtr str)
        {
            // Parses a time of the form YYYYMMDDhhmmss, then an optional '.' with fraction digits,
            // then 'Z', into a UTC DateTime; any other shape returns DateTime.MinValue. The
            // 15-byte minimum is 14 digits plus the 'Z'.
            int len = GetStringLength(str);
            if(len < 15)
            {
                return DateTime.MinValue;
            }

            char[] arr = new char[len];
            for (Int32 i = 0; i < len; ++i)
            {
                // Each byte is widened straight to a char, so only ASCII content can pass the
                // digit and letter checks.
                arr[i] = (char)Marshal.ReadByte(str, i);
            }
            
            // Only the first 14 characters must be digits; the fields are then sliced at fixed
            // positions 0-3, 4-5, 6-7, 8-9, 10-11 and 12-13.
            for (int i = 0; i < 14; ++i)
            {
                if (arr[i] > '9' || arr[i] < '0')
                {
                    return DateTime.MinValue;
                }
            }

            if (arr[len - 1] != 'Z')
            {
                return DateTime.MinValue;
            }

            // The digit check only ensures Convert.ToInt32 can parse each field; range checking is
            // left to the DateTime constructor, which throws ArgumentOutOfRangeException for a
            // value such as month 13.
            int year = Convert.ToInt32(new string(arr, 0, 4), 10);
            int month = Convert.ToInt32(new string(arr, 4, 2), 10);
            int day = Convert.ToInt32(new string(arr, 6, 2), 10);

            int hour = Convert.ToInt32(new string(arr, 8, 2), 10);
            int minute = Convert.ToInt32(new string(arr, 10, 2), 10);
            int second = Convert.ToInt32(new string(arr, 12, 2), 10);

            // With exactly 15 characters the last one is the 'Z' already checked, so the time has
            // whole seconds.
            if(len == 15)
            {
                return new DateTime(year,month, day, hour, minute, second, DateTimeKind.Utc);
            }

            if(arr[14] != '.')
            {
                return DateTime.MinValue;
            }

            // Sixteen characters means '.' directly followed by 'Z', with no fraction digits,
            // which is rejected.
            if(len == 16)
            {
                return DateTime.MinValue;
            }

            for (Int32 i = 15; i < len - 1; ++i)
            {
                if(arr[i] < '0' || arr[i] > '9')
                {
                    return DateTime.MinValue;
                }
            }

            Int32 millisecond = 0;
            // Fraction digits are weighted 100, 10 and 1, and digits past the third are dropped
            // once iv reaches 0; for example ".5Z" gives 500 ms and ".1234Z" gives 100 + 20 + 3 =
            // 123 ms.
            int iv = 100;
            for (Int32 i = 15; i < len - 1; ++i)
            {
                millisecond += (arr[i] - (int)'0') * iv;
                iv /= 10;
                if (iv == 0)
                    break;
            }
            return new DateTime(year, month, day, hour, minute, second, millisecond, DateTimeKind.Utc);
        }

        internal static DateTime GetDateTime(string str)
        {
            // Same parsing rules as the pointer overload, applied to a managed string; a null str
            // throws NullReferenceException at str.Length, and non-ASCII digits fail the '0' to
            // '9' check and give DateTime.MinValue.
            int len = str.Length;
            if (len < 15)
            {
                return DateTime.MinValue;
            }

            char[] arr = str.ToCharArray();
            for (Int32 i = 0; i < 14; ++i)
            {
                if (arr[i] > '9' || arr[i] < '0')
                {
                    return DateTime.MinValue;
                }
            }

            if (arr[len - 1] != 'Z')
            {
                return DateTime.MinValue;
            }

            int year = Convert.ToInt32(new string(arr, 0, 4), 10);
            int month = Convert.ToInt32(new string(arr, 4, 2), 10);
            int day = Convert.ToInt32(new string(arr, 6, 2), 10);

            int hour = Convert.ToInt32(new string(arr, 8, 2), 10);
            int minute = Convert.ToInt32(new string(arr, 10, 2), 10);
            int second = Convert.ToInt32(new string(arr, 12, 2), 10);

            if (len == 15)
            {
                return new DateTime(year, month, day, hour, minute, second, DateTimeKind.Utc);
            }

            if (arr[14] != '.')
            {
                return DateTime.MinValue;
            }

            if (len == 16)
            {
                return DateTime.MinValue;
            }

            for (Int32 i = 15; i < len - 1; ++i)
            {
                if (arr[i] < '0' || arr[i] > '9')
                {
                    return DateTime.MinValue;
                }
            }

            Int32 millisecond = 0;
            int iv = 100;
            for (Int32 i = 15; i < len - 1; ++i)
            {
                millisecond += (arr[i] - (int)'0') * iv;
                iv /= 10;
                if (iv == 0)
                    break;
            }
            return new DateTime(year, month, day, hour, minute, second, millisecond, DateTimeKind.Utc);
        }


        internal static DateTime WeltanoPKICertGetCertDateTimeAttribute(IntPtr hCert, Int32 attrId)
        {
            IntPtr attrData;
            // The time string is parsed from the native buffer before it is freed; a failed call
            // and an unparsable string both give DateTime.MinValue, so callers cannot tell them
            // apart.
            Int32 ret = Interop.WeltanoPKICertGetCertStringAttribute(hCert, attrId, out attrData);
            if (ret != 1)
            {
                return DateTime.MinValue;
            }

            try
            {
                return GetDateTime(attrData);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(attrData);
            }
        }

        internal static int WeltanoPKICertFindExtension(IntPtr hCert,string oid,out bool crical,out byte[] extValue)
        {
            // The OID goes out as a zero-terminated UTF-8 string.
            byte[] strOid = Utf8Encode(oid);

            Int32 critical;
            IntPtr extData;
            Int32 extLen;
            Int32 ret = Weltano.Pki.Interop.WeltanoPKICertFindExtension(hCert, strOid, out critical, out extData, out extLen);

            // On failure both out parameters are still assigned, as C# requires, and the native
            // status is returned so callers get the reason.
            if (ret != 1)
            {
                crical = false;
                extValue = null;
                return ret;
            }

            // Any non-zero critical flag counts as true.
            if (critical != 0)
            {
                crical = true;
            }
            else
            {
                crical = false;
            }

            try
            {
                // The extension value is copied byte by byte before the native buffer is freed;
                // success returns 1 whatever extLen is, so an empty extension gives an empty
                // array, not null.
                extValue = new byte[extLen];
                for (Int32 i = 0; i < extLen; ++i)
                {
                    extValue[i] = Marshal.ReadByte(extData, i);
                }
                return 1;
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(extData);
            }
        }

        internal static IntPtr WeltanoPKICertGetCertKeyPair(IntPtr hCert, Int32 flag, Int32 purpose, string pwd)
        {
            // A null password selects the separate without-password entry point with IntPtr.Zero
            // instead of an encoded string; in both branches the returned handle is passed back
            // unchecked.
            if(pwd == null)
            {
                return Interop.WeltanoPKICertGetCertKeyPairWithoutPwd(hCert, flag, purpose, IntPtr.Zero);
            }else
            {
                byte[] strPwd = Utf8Encode(pwd);
                return Interop.WeltanoPKICertGetCertKeyPair(hCert, flag, purpose, strPwd);
            }

        }
        internal static IntPtr WeltanoPKICertOpenStore(Int32 type, string name)
        {
            // The store name goes out as a zero-terminated UTF-8 buffer, and the returned handle
            // is passed back unchecked.
            byte[] strName = Utf8Encode(name);

            return Interop.WeltanoPKICertOpenStore(type, strName);
        }

        internal static IntPtr WeltanoPKICertLoadPFX(byte[] data, Int32 offset, Int32 length, string pwd)
        {
            byte[] strPwd;
            // A null password is sent as a one-byte buffer holding only the terminator, so the
            // native loader always gets a string buffer rather than a zero pointer.
            if (pwd == null)
            {
                strPwd = new byte[1];
                strPwd[0] = 0x00;
            }else
            {
                strPwd = Utf8Encode(pwd);
            }

            // Same slice handling as the import wrappers; the handle from the native loader is
            // returned unchecked.
            if (offset == 0)
            {
                return Interop.WeltanoPKICertLoadPFX(data, length, strPwd);
            }
            else
            {
                byte[] newData = new byte[length];
                Array.Copy(data, offset, newData, 0, length);
                return Interop.WeltanoPKICertLoadPFX(newData, length, strPwd);
            }

        }

        internal static Int32 WeltanoPKICertVerifyCert(IntPtr hCertificate, string checkTime, Int32 flag, out Int32 status, out IntPtr revokeInfo)
        {
            // A null checkTime sends a zero pointer while a given time is sent as a UTF-8 string;
            // the native call fills status and revokeInfo, and its return code is passed back as
            // is.
            if(checkTime != null)
            {
                byte[] strTime = Utf8Encode(checkTime);
            
                return Interop.WeltanoPKICertVerifyCert(hCertificate, strTime, flag, out status, out revokeInfo);
            }
            else
            {
                return Interop.WeltanoPKICertVerifyCert(hCertificate, IntPtr.Zero, flag, out status, out revokeInfo);
            }
        }

        internal static DateTime WeltanoPKICertGetRevokedCertRevokedTime(IntPtr hRevokedInfo)
        {
            // This native call returns the time string pointer directly instead of a status, so a
            // zero pointer is the only failure signal and leads to DateTime.MinValue.
            IntPtr timeData = Interop.WeltanoPKICertGetRevokedCertRevokedTime(hRevokedInfo);
            if(timeData == IntPtr.Zero)
            {
                return DateTime.MinValue;
            }

            try
            {

                // The revocation time is parsed with the same rules as the certificate dates, then
                // the native string is freed.
                return GetDateTime(timeData);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(timeData);
            }

        }

    }
}
