/*
 * Bridges managed callers and a native PKI library through the Interop declarations. Most methods
 * follow one pattern: turn strings into UTF-8 bytes with Utf8Encode, and copy any slice or buffer
 * the native side must read into a block from WeltanoPKICryptoAllocMemory. Each then calls the
 * native function and turns a failing return code into a PkiException that carries the code.
 * Native output buffers are copied into managed arrays or strings with GetByteArray or
 * GetUtf8String, then released with WeltanoPKICryptoFreeMemory, mostly in finally blocks. Handles
 * for MIME entities, signed or enveloped data and devices pass straight through as IntPtr values,
 * and no method here frees them on success.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace Weltano.Pki
{
    internal static partial class InteropHelper
    {
        /// <summary>
        /// Signs a file through the native Authenticode entry point. The three optional strings are
        /// copied into library-allocated memory, and a null string is sent as a zero pointer. Any
        /// return value other than 1 is raised as a PkiException that carries the native code.
        /// </summary>
        internal static void WeltanoPKIMsgAuthenticodeSign(string fileName, int flag, int hashAlgo,
            int signAlgo, IntPtr cert, IntPtr[] otherCerts, string description, string publisherUrl, string tsaUrl)
        {
            // The pointers start at zero so the finally block can tell which copies exist. If
            // String2IntPtr throws while copying the second string, only the first one is freed.
            IntPtr descriptionPtr = IntPtr.Zero;
            IntPtr publisherUrlPtr = IntPtr.Zero;
            IntPtr tsaUrlPtr = IntPtr.Zero;
            try
            {
                descriptionPtr = String2IntPtr(description);
                publisherUrlPtr = String2IntPtr(publisherUrl);
                tsaUrlPtr = String2IntPtr(tsaUrl);
                int iRet;
                // With no extra certificates, a zero pointer and a count of 0 are sent. Otherwise
                // the array goes with its length, so two extra certificates give a count of 2.
                // Both branches pass a trailing zero pointer.
                if (otherCerts == null)
                {
                    iRet = Interop.WeltanoPKIMsgAuthenticodeSign(fileName, flag, hashAlgo, signAlgo, cert,
                        IntPtr.Zero, 0, descriptionPtr, publisherUrlPtr, tsaUrlPtr, IntPtr.Zero);
                }
                else
                {
                    iRet = Interop.WeltanoPKIMsgAuthenticodeSign(fileName, flag, hashAlgo, signAlgo, cert,
                        otherCerts, otherCerts.Length, descriptionPtr, publisherUrlPtr, tsaUrlPtr, IntPtr.Zero);
                }
                
                // Only 1 counts as success here. Zero and every other value both throw.
                if (iRet != 1)
                {
                    throw new PkiException(iRet, "WeltanoPKIMsgAuthenticodeSign Fail");
                }
            }
            finally
            {
                // The copies are released in the finally block, so they are freed on the success
                // path and when the call throws.
                if (descriptionPtr != IntPtr.Zero)
                {
                    Interop.WeltanoPKICryptoFreeMemory(descriptionPtr);
                }

                if (publisherUrlPtr != IntPtr.Zero)
                {
                    Interop.WeltanoPKICryptoFreeMemory(publisherUrlPtr);
                }

                if (tsaUrlPtr != IntPtr.Zero)
                {
                    Interop.WeltanoPKICryptoFreeMemory(tsaUrlPtr);
                }
            }
        }

        /// <summary>
        /// Returns a library-allocated copy of the UTF-8 bytes, which the caller frees with
        /// WeltanoPKICryptoFreeMemory. A null string gives a zero pointer instead of an
        /// allocation.
        /// </summary>
        private static IntPtr String2IntPtr(string str)
        {
            if (str == null)
            {
                return IntPtr.Zero;
            }

            byte[] bytes = Utf8Encode(str);
            IntPtr ret = Interop.WeltanoPKICryptoAllocMemory(bytes.Length);
            // The allocator gives no native code, so code 0 is used for this failure.
            if (ret == IntPtr.Zero)
            {
                throw new PkiException(0, "WeltanoPKICryptoAllocMemory Fail");
            }

            // Exactly bytes.Length bytes are copied. Nothing is appended here, so the native side
            // sees whatever Utf8Encode produced and nothing more.
            Marshal.Copy(bytes, 0, ret, bytes.Length);
            return ret;
        }

        /// <summary>
        /// Exports the certificate store to a byte array. The native call allocates the output and
        /// reports its length. The bytes are copied into a managed array, and the native block is
        /// then freed.
        /// </summary>
        internal static byte[] WeltanoPKICertExportP7c(IntPtr store)
        {
            IntPtr p7c;
            int p7clen;
            int iRet = Interop.WeltanoPKICertExportP7c(store, out p7c, out p7clen);
            // The result check comes before the try block, so on failure the output pointer is
            // never passed to the free call.
            if (iRet != 1)
            {
                throw new PkiException(iRet, "WeltanoPKICertExportP7c Fail");
            }

            try
            {
                return GetByteArray(p7c, p7clen);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(p7c);
            }
        }

        /// <summary>
        /// Sends one complete header line, encoded as UTF-8, to the MIME entity at position pos.
        /// Its meaning is left to the native side.
        /// </summary>
        internal static void WeltanoPKIMsgMimeAddHeaderString(IntPtr hMime, int pos, string header)
        {
            byte[] headerBytes = Utf8Encode(header);
            int iRet = Interop.WeltanoPKIMsgMimeAddHeaderString(hMime, pos, headerBytes);
            if (iRet != 1)
            {
                throw new PkiException(iRet, "WeltanoPKIMsgMimeAddHeaderString fail");
            }
        }

        /// <summary>
        /// Overload for a header with no parameters: the parameter array is sent as a zero pointer
        /// with a count of 0.
        /// </summary>
        internal static void WeltanoPKIMsgMimeAddHeader(IntPtr hMime, int pos, string name, string value)
        {
            byte[] nameBytes = Utf8Encode(name);
            byte[] valueBytes = Utf8Encode(value);
            int iRet = Interop.WeltanoPKIMsgMimeAddHeader(hMime, pos, nameBytes, valueBytes, IntPtr.Zero, 0);
            if (iRet != 1)
            {
                throw new PkiException(iRet, "WeltanoPKIMsgMimeAddHeader fail");
            }
        }

        /// <summary>
        /// Sends each parameter as its own native block and passes the array of their addresses
        /// with the count. All the blocks are freed after the call, whatever it returns.
        /// </summary>
        internal static void WeltanoPKIMsgMimeAddHeader(IntPtr hMime, int pos, string name, string value, string[] param)
        {
            byte[] nameBytes = Utf8Encode(name);
            byte[] valueBytes = Utf8Encode(value);
            // A null param array fails on Length before any native memory is taken.
            int paramCount = param.Length;
            IntPtr[] paramPtr = new IntPtr[paramCount];
            for (int i = 0; i < paramCount; i++)
            {
                byte[] paramBytes = Utf8Encode(param[i]);
                paramPtr[i] = Interop.WeltanoPKICryptoAllocMemory(paramBytes.Length);
                // If allocation fails partway, only the blocks made so far are freed. A failure at
                // i = 2, for example, frees entries 0 and 1 and then throws.
                if (paramPtr[i] == IntPtr.Zero)
                {
                    for (int j = 0; j < i; j++)
                    {
                        Interop.WeltanoPKICryptoFreeMemory(paramPtr[j]);
                    }

                    throw new PkiException(0, "WeltanoPKICryptoAllocMemory Fail");
                }

                Marshal.Copy(paramBytes, 0, paramPtr[i], paramBytes.Length);
            }

            // The result is held while the parameter blocks are released, so they are freed before
            // any exception is raised.
            int iRet = Interop.WeltanoPKIMsgMimeAddHeader(hMime, pos, nameBytes, valueBytes, paramPtr, paramCount);
            for (int i = 0; i < paramCount; i++)
            {
                Interop.WeltanoPKICryptoFreeMemory(paramPtr[i]);
            }

            if (iRet != 1)
            {
                throw new PkiException(iRet, "WeltanoPKIMsgMimeAddHeader fail");
            }
        }

        internal static void WeltanoPKIMsgMimeSetBody(IntPtr hMime, string body)
        {
            byte[] bodyBytes = Utf8Encode(body);
            // The length argument is one less than the encoded array, so the last byte Utf8Encode
            // returns is not counted as body. A 6-byte array gives the native call a length of 5.
            int iRet = Interop.WeltanoPKIMsgMimeSetBody(hMime, bodyBytes, bodyBytes.Length - 1);
            if (iRet != 1)
            {
                throw new PkiException(iRet, "WeltanoPKIMsgMimeSetBody fail");
            }
        }

        /// <summary>
        /// Byte overload of the body setter. A zero offset sends the caller's array with the given
        /// length. Otherwise the slice is first copied into a new array, because the native call
        /// has no offset parameter. With offset 4 and length 10, body[4] through body[13] are
        /// copied.
        /// </summary>
        internal static void WeltanoPKIMsgMimeSetBody(IntPtr hMime, byte[] body, int offset, int length)
        {
            int iRet;
            if (offset == 0)
            {
                iRet = Interop.WeltanoPKIMsgMimeSetBody(hMime, body, length);
            }
            else
            {
                byte[] bodyTemp = new byte[length];
                Array.Copy(body, offset, bodyTemp, 0, length);
                iRet = Interop.WeltanoPKIMsgMimeSetBody(hMime, bodyTemp, length);
            }
            if (iRet != 1)
            {
                throw new PkiException(iRet, "WeltanoPKIMsgMimeSetBody fail");
            }
        }

        /// <summary>
        /// Sends the multipart boundary text to the native side as UTF-8 bytes.
        /// </summary>
        internal static void WeltanoPKIMsgMimeSetBoundary(IntPtr hMime, string boundary)
        {
            byte[] boundaryBytes = Utf8Encode(boundary);
            int iRet = Interop.WeltanoPKIMsgMimeSetBoundary(hMime, boundaryBytes);
            if (iRet != 1)
            {
                throw new PkiException(iRet, "WeltanoPKIMsgMimeSetBoundary fail");
            }
        }

        /// <summary>
        /// Serializes the MIME entity into a native buffer. The method copies that buffer into a
        /// managed array and then frees it, so the caller receives only managed bytes.
        /// </summary>
        internal static byte[] WeltanoPKIMsgMimeEncode(IntPtr hMime)
        {
            IntPtr outData;
            int outLen;
            int iRet = Interop.WeltanoPKIMsgMimeEncode(hMime, out outData, out outLen);
            if (iRet != 1)
            {
                throw new PkiException(iRet, "WeltanoPKIMsgMimeEncode fail");
            }

            try
            {
                return GetByteArray(outData, outLen);
            }
            finally
            { 
                Interop.WeltanoPKICryptoFreeMemory(outData);
            }
        }

        /// <summary>
        /// The flag is sent as 1 for detached and 0 otherwise. The handle written to the out
        /// parameter is returned to the caller, who is responsible for it from then on.
        /// </summary>
        internal static IntPtr WeltanoPKIMsgMimeSign(IntPtr hMime, IntPtr hSignedData, bool detached)
        {
            IntPtr hDetachedSignedData;
            int iRet = Interop.WeltanoPKIMsgMimeSign(hMime, hSignedData, (detached == true ? 1 : 0), out hDetachedSignedData);
            if (iRet != 1)
            {
                throw new PkiException(iRet, "WeltanoPKIMsgMimeSign fail");
            }

            return hDetachedSignedData;
        }

        /// <summary>
        /// Returns the separate MIME handle that the native encrypt call writes out. The source
        /// hMime is passed in and is not released here.
        /// </summary>
        internal static IntPtr WeltanoPKIMsgMimeEncrypt(IntPtr hMime, IntPtr hEnvelopedData)
        {
            IntPtr hTargetMime;
            int iRet = Interop.WeltanoPKIMsgMimeEncrypt(hMime, hEnvelopedData, out hTargetMime);
            if (iRet != 1)
            {
                throw new PkiException(iRet, "WeltanoPKIMsgMimeEncrypt fail");
            }

            return hTargetMime;
        }

        /// <summary>
        /// Copies buf[offset .. offset+len) into a native block and passes it to the parser. The
        /// block is freed right after the call, before the handle is returned.
        /// </summary>
        internal static IntPtr WeltanoPKIMsgDecodeMime(byte[] buf, int offset, int len)
        {
            IntPtr ptr = Interop.WeltanoPKICryptoAllocMemory(len);
            if (ptr == IntPtr.Zero)
            {
                throw new PkiException(0, "WeltanoPKICryptoAllocMemory fail");
            }

            Marshal.Copy(buf, offset, ptr, len);
            IntPtr hMime = Interop.WeltanoPKIMsgDecodeMime(ptr, len);
            Interop.WeltanoPKICryptoFreeMemory(ptr);
            return hMime;
        }

        /// <summary>
        /// Reads every header line. The count comes from the native side, and each line is then
        /// fetched by index, converted, and freed in its own finally. A zero pointer at any index
        /// throws, and the lines already read are discarded with the array.
        /// </summary>
        internal static string[] WeltanoPKIMsgMimeGetHeaderString(IntPtr hMime)
        {
            int count = Interop.WeltanoPKIMsgMimeGetHeaderCount(hMime);
            string[] headers = new string[count];
            for (int i = 0; i < count; i++)
            {
                IntPtr data = Interop.WeltanoPKIMsgMimeGetHeaderString(hMime, i);
                if (data == IntPtr.Zero)
                {
                    throw new PkiException(0, "WeltanoPKIMsgMimeGetHeaderString fail");
                }

                try
                {
                    headers[i] = GetUtf8String(data);
                }
                finally
                {
                    Interop.WeltanoPKICryptoFreeMemory(data);
                }
            }

            return headers;
        }

        /// <summary>
        /// Returns the raw body bytes as the native side stores them, without any charset decoding.
        /// </summary>
        internal static byte[] WeltanoPKIMsgMimeGetBodyData(IntPtr hMime)
        {
            IntPtr bodyData;
            int bodyLen;
            int iRet = Interop.WeltanoPKIMsgMimeGetBody(hMime, out bodyData, out bodyLen);
            if (iRet != 1)
            {
                throw new PkiException(iRet, "WeltanoPKIMsgMimeGetBody fail");
            }

            try
            {
                return GetByteArray(bodyData, bodyLen);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(bodyData);
            }
        }

        /// <summary>
        /// Decodes the raw body with the named charset. Encoding.GetEncoding throws if the name is
        /// not known to the runtime.
        /// </summary>
        internal static string WeltanoPKIMsgMimeGetBody(IntPtr hMime, string charset)
        {
            byte[] bodyData = WeltanoPKIMsgMimeGetBodyData(hMime);
            Encoding encoding = Encoding.GetEncoding(charset);
            return encoding.GetString(bodyData);
        }

        /// <summary>
        /// A zero pointer from the native call is treated as failure and raised with code 0. A
        /// valid result is freed after conversion.
        /// </summary>
        internal static string WeltanoPKIMsgMimeGetBoundary(IntPtr hMime)
        {
            IntPtr bodyData = Interop.WeltanoPKIMsgMimeGetBoundary(hMime);
            if (bodyData == IntPtr.Zero)
            {
                throw new PkiException(0, "WeltanoPKIMsgMimeGetBoundary fail");
            }

            try
            {
                return GetUtf8String(bodyData);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(bodyData);
            }
        }

        /// <summary>
        /// Wraps each sub-entity handle in an Smime object. A negative count is reported as
        /// failure, and a count of zero gives an empty array.
        /// </summary>
        internal static Smime[] WeltanoPKIMsgMimeGetSubEntity(IntPtr hMime)
        {
            int count = Interop.WeltanoPKIMsgMimeGetSubEntityCount(hMime);
            if (count < 0)
            {
                throw new PkiException(0, "WeltanoPKIMsgMimeGetSubEntity fail");
            }

            Smime[] subEntity = new Smime[count];
            for (int i = 0; i < count; i++)
            {
                IntPtr hSubMime = Interop.WeltanoPKIMsgMimeGetSubEntity(hMime, i);
                if (hSubMime == IntPtr.Zero)
                {
                    throw new PkiException(0, "WeltanoPKIMsgMimeGetSubEntity fail");
                }

                try
                {
                    subEntity[i] = new Smime(hSubMime);
                }
                catch (Exception ex)
                {
                    // If the Smime constructor throws, the handle it was given is freed here
                    // before the exception is rethrown, so a handle that failed to wrap is not
                    // left open.
                    Interop.WeltanoPKIMsgFreeMime(hSubMime);
                    throw ex;
                }
            }

            return subEntity;
        }

        /// <summary>
        /// Any nonzero native result means the entity is signed, and the native flag is then turned
        /// into the detached output. When the result is zero, detached is set to false and the
        /// method returns false.
        /// </summary>
        internal static bool WeltanoPKIMsgMimeIsSign(IntPtr hMime, out bool detached)
        {
            int iDetached = 0;
            int iRet = Interop.WeltanoPKIMsgMimeIsSign(hMime, out iDetached);
            if (iRet != 0)
            {
                if (iDetached != 0)
                {
                    detached = true;
                }
                else
                {
                    detached = false;
                }

                return true;
            }

            detached = false;
            return false;
        }
        
        /// <summary>
        /// Maps the native integer to a bool: zero is false and any other value is true.
        /// </summary>
        internal static bool WeltanoPKIMsgMimeIsEncrypt(IntPtr hMime)
        {
            int iRet = Interop.WeltanoPKIMsgMimeIsEncrypt(hMime);
            if (iRet != 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Verifies the signature and returns the signed-data handle along with the to-be-signed
        /// bytes. Unlike most calls here, any nonzero result is accepted, and only 0 throws.
        /// </summary>
        internal static IntPtr WeltanoPKIMsgMimeVerify(IntPtr hMime, IntPtr cert, out bool detached, out byte[] tbs)
        {
            int iDetached = 0;
            IntPtr ptrTbs = IntPtr.Zero;
            int iLenTbs = 0;
            IntPtr hSignedData = IntPtr.Zero;
            int iRet = Interop.WeltanoPKIMsgMimeVerify(hMime, cert, out iDetached, out ptrTbs, out iLenTbs, out hSignedData);
            if (iRet == 0)
            {
                throw new PkiException(0, "WeltanoPKIMsgMimeVerify fail");
            }

            if (iDetached != 0)
            {
                detached = true;
            }
            else
            {
                detached = false;
            }
            
            // The tbs buffer is freed in the finally block, after GetByteArray has copied it, on
            // both the normal and the exceptional path.
            try
            {
                tbs = GetByteArray(ptrTbs, iLenTbs);
                return hSignedData;
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(ptrTbs);
            }
        }

        /// <summary>
        /// Decrypts the entity and returns the plaintext. Only a zero result throws. The native
        /// call fills hEnvelopedData directly, so the caller receives that handle along with the
        /// bytes.
        /// </summary>
        internal static byte[] WeltanoPKIMsgMimeDecrypt(IntPtr hMime, IntPtr hDevice,
            IntPtr cert, out IntPtr hEnvelopedData)
        {
            IntPtr ptrTbs = IntPtr.Zero;
            int iLenTbs = 0;
            int iRet = Interop.WeltanoPKIMsgMimeDecrypt(hMime, hDevice, cert, out ptrTbs,
                out iLenTbs, out hEnvelopedData);
            if (iRet == 0)
            {
                throw new PkiException(0, "WeltanoPKIMsgMimeDecrypt fail");
            }

            try
            {
                return GetByteArray(ptrTbs, iLenTbs);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(ptrTbs);
            }
        }

        /// <summary>
        /// Copies the input slice into a native block, encodes it as quoted-printable, and returns
        /// the output as a managed array. Both native blocks are freed.
        /// </summary>
        internal static byte[] WeltanoPKIMsgMimeQuotedPrintableEncode(byte[] buf, int offset, int len)
        {
            IntPtr ptr = Interop.WeltanoPKICryptoAllocMemory(len);
            if (ptr == IntPtr.Zero)
            {
                throw new PkiException(0, "WeltanoPKICryptoAllocMemory fail");
            }

            Marshal.Copy(buf, offset, ptr, len);
            IntPtr pOutData = IntPtr.Zero;
            int iRet = Interop.WeltanoPKIMsgMimeQuotedPrintableEncode(ptr, len, out pOutData, out int iDestLen);
            // The input block is freed before the result is checked, so it is released whether the
            // encode succeeds or fails.
            Interop.WeltanoPKICryptoFreeMemory(ptr);
            if (iRet != 1)
            {
                throw new PkiException(iRet, "WeltanoPKIMsgMimeQuotedPrintableEncode fail");
            }

            try
            {
                return GetByteArray(pOutData, iDestLen);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(pOutData);
            }
        }

        /// <summary>
        /// Mirror of the encoder: the slice goes in as a native block, and the decoded bytes are
        /// copied out. The input is released before the result check.
        /// </summary>
        internal static byte[] WeltanoPKIMsgMimeQuotedPrintableDecode(byte[] buf, int offset, int len)
        {
            IntPtr ptr = Interop.WeltanoPKICryptoAllocMemory(len);
            if (ptr == IntPtr.Zero)
            {
                throw new PkiException(0, "WeltanoPKICryptoAllocMemory fail");
            }

            Marshal.Copy(buf, offset, ptr, len);
            IntPtr pOutData = IntPtr.Zero;
            int iRet = Interop.WeltanoPKIMsgMimeQuotedPrintableDecode(ptr, len, out pOutData, out int iDestLen);
            Interop.WeltanoPKICryptoFreeMemory(ptr);
            if (iRet != 1)
            {
                throw new PkiException(iRet, "WeltanoPKIMsgMimeQuotedPrintableDecode fail");
            }

            try
            {
                return GetByteArray(pOutData, iDestLen);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(pOutData);
            }
        }

        /// <summary>
        /// Encodes a header value together with a charset name and the encode selector, which is
        /// passed through unchanged. The input copy is freed before the result check, and the
        /// output is freed after it is copied.
        /// </summary>
        internal static byte[] WeltanoPKIMsgMimeHeaderExtsEncode(string charset, int encode, byte[] buf, int offset, int len)
        {
            byte[] charsetBytes = Utf8Encode(charset);
            IntPtr ptr = Interop.WeltanoPKICryptoAllocMemory(len);
            if (ptr == IntPtr.Zero)
            {
                throw new PkiException(0, "WeltanoPKICryptoAllocMemory fail");
            }

            Marshal.Copy(buf, offset, ptr, len);
            IntPtr pOutData = IntPtr.Zero;
            int iRet = Interop.WeltanoPKIMsgMimeHeaderExtsEncode(charsetBytes, encode, ptr, len, out pOutData, out int iDestLen);
            Interop.WeltanoPKICryptoFreeMemory(ptr);
            if (iRet != 1)
            {
                throw new PkiException(iRet, "WeltanoPKIMsgMimeHeaderExtsEncode fail");
            }

            try
            {
                return GetByteArray(pOutData, iDestLen);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(pOutData);
            }
        }

        /// <summary>
        /// Decodes a header value and reports the charset and the encode selector through out
        /// parameters, with the decoded bytes as the return value.
        /// </summary>
        internal static byte[] WeltanoPKIMsgMimeHeaderExtsDecode(byte[] buf, int offset, int len, out string charset, out int encode)
        {
            IntPtr ptr = Interop.WeltanoPKICryptoAllocMemory(len);
            if (ptr == IntPtr.Zero)
            {
                throw new PkiException(0, "WeltanoPKICryptoAllocMemory fail");
            }

            Marshal.Copy(buf, offset, ptr, len);
            IntPtr charsetPtr, pOutData;
            int iRet = Interop.WeltanoPKIMsgMimeHeaderExtsDecode(ptr, len, out charsetPtr, out encode, out pOutData, out int iDestLen);
            Interop.WeltanoPKICryptoFreeMemory(ptr);
            if (iRet != 1)
            {
                throw new PkiException(iRet, "WeltanoPKIMsgMimeHeaderExtsDecode fail");
            }

            // The native call returns two blocks, the charset text and the data. Both are freed in
            // the finally block, whichever conversion runs.
            try
            {
                charset = GetUtf8String(charsetPtr);
                return GetByteArray(pOutData, iDestLen);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(pOutData);
                Interop.WeltanoPKICryptoFreeMemory(charsetPtr);
            }
        }

        /// <summary>
        /// Reads the header at the given index as name, value and parameter list. The parameter
        /// list arrives as a native array of pointers, one per parameter, and each pointer leads to
        /// its own string.
        /// </summary>
        internal static void WeltanoPKIMsgMimeGetHeader(IntPtr hMime, int index, out string name, out string value, out string[] param)
        {
            IntPtr ptrName, ptrValue, ptrParam;
            int iParamCount;

            int iRet = Interop.WeltanoPKIMsgMimeGetHeader(hMime, index, out ptrName, out ptrValue, out ptrParam, out iParamCount);
            if (iRet != 1)
            {
                throw new PkiException(iRet, "WeltanoPKIMsgMimeGetHeader fail");
            }

            try
            {
                name = GetUtf8String(ptrName);
                value = GetUtf8String(ptrValue);
                if (ptrParam == IntPtr.Zero || iParamCount == 0)
                {
                    param = null;
                }

                param = new string[iParamCount];
                int offset = 0;
                // Pointers are read at offsets that step by IntPtr.Size. With 8-byte pointers,
                // three parameters sit at offsets 0, 8 and 16.
                for (int i = 0; i < iParamCount; i++)
                {
                    IntPtr ptrTemp = Marshal.ReadIntPtr(ptrParam, offset);
                    param[i] = GetUtf8String(ptrTemp);
                    offset += IntPtr.Size;
                }
            }
            finally
            {
                // Cleanup frees the name and value strings. When a parameter array exists, it
                // walks the pointer array again to free each string, and frees the array last,
                // because it holds the addresses the loop reads.
                Interop.WeltanoPKICryptoFreeMemory(ptrName);
                Interop.WeltanoPKICryptoFreeMemory(ptrValue);
                if (ptrParam != IntPtr.Zero)
                {
                    int offset = 0;
                    for (int i = 0; i < iParamCount; i++)
                    {
                        IntPtr ptrTemp = Marshal.ReadIntPtr(ptrParam, offset);
                        Interop.WeltanoPKICryptoFreeMemory(ptrTemp);
                        offset += IntPtr.Size;
                    }

                    Interop.WeltanoPKICryptoFreeMemory(ptrParam);
                }
            }
        }

        /// <summary>
        /// Unlike most wrappers here, a failure gives a zero pointer instead of an exception, so
        /// callers must check for IntPtr.Zero.
        /// </summary>
        internal static IntPtr WeltanoPKIMsgSignedDataGetEncCert(IntPtr hSignedData, int index)
        {
            IntPtr ptrCert;
            int iRet = Interop.WeltanoPKIMsgSignedDataGetEncCert(hSignedData, index, out ptrCert);
            if (iRet != 1)
            {
                return IntPtr.Zero;
            }
            
            return ptrCert;
        }

        /// <summary>
        /// Adds archived CRL and OCSP revocation data to a signer. One of three native entry points
        /// is chosen by which list is present, and the native result is returned as is, without a
        /// success check. Both lists null is rejected with code -1.
        /// </summary>
        internal static int WeltanoPKIMsgSignedDataSetAdbeRevocationInfoArchival(IntPtr hSignedData, int index, byte[][] crls, byte[][] ocsps)
        {
            IntPtr[] crlsPtr = null;
            IntPtr[] ocspsPtr = null;
            int crlsCount = 0;
            int ocspsCount = 0;
            try
            {
                if (crls == null && ocsps == null)
                {
                    throw new PkiException(-1, "no crl or ocsp");
                }
                // CRLs only: the OCSP arguments are sent as zero pointers with a count of 0.
                if (ocsps == null)
                {
                    int[] crlsLen = ToLengthArray(crls);
                    crlsPtr = ToIntPtrArray(crls);
                    crlsCount = crls.Length;
                    return Interop.WeltanoPKIMsgSignedDataSetAdbeRevocationInfoArchivalOnlyCRL(hSignedData, index, crlsPtr, crlsLen, crlsCount, IntPtr.Zero, IntPtr.Zero, 0);
                }
                // OCSP only: the CRL arguments are sent as zero pointers with a count of 0.
                if (crls == null)
                {
                    int[] ocspsLen = ToLengthArray(ocsps);
                    ocspsPtr = ToIntPtrArray(ocsps);
                    ocspsCount = ocsps.Length;
                    return Interop.WeltanoPKIMsgSignedDataSetAdbeRevocationInfoArchivalOnlyOCSP(hSignedData, index, IntPtr.Zero, IntPtr.Zero, 0, ocspsPtr, ocspsLen, ocspsCount);
                }
                else
                {
                    int[] crlsLen = ToLengthArray(crls);
                    crlsPtr = ToIntPtrArray(crls);
                    crlsCount = crls.Length;
                    int[] ocspsLen = ToLengthArray(ocsps);
                    ocspsPtr = ToIntPtrArray(ocsps);
                    ocspsCount = ocsps.Length;
                    return Interop.WeltanoPKIMsgSignedDataSetAdbeRevocationInfoArchival(hSignedData, index, crlsPtr, crlsLen, crlsCount, ocspsPtr, ocspsLen, ocspsCount);
                }
            }
            finally
            {
                // The counts are set only after ToIntPtrArray returns, so this cleanup frees only
                // blocks that exist. If three CRLs were copied and the OCSP copy then throws,
                // crlsCount is 3 and ocspsCount stays 0, since ToIntPtrArray has already freed its
                // partial work.
                for (int i = 0; i < crlsCount; i++)
                {
                    Interop.WeltanoPKICryptoFreeMemory(crlsPtr[i]);
                }

                for (int j = 0; j < ocspsCount; j++)
                {
                    Interop.WeltanoPKICryptoFreeMemory(ocspsPtr[j]);
                }
            }
        }

        /// <summary>
        /// Copies each byte array into its own native block and returns their addresses. The caller
        /// must free every entry, and a null element throws before its block is allocated.
        /// </summary>
        internal static IntPtr[] ToIntPtrArray(byte[][] data)
        {
            int count = data.Length;
            IntPtr[] ptrs = new IntPtr[count];
            for (int i = 0; i < count; i++)
            {
                ptrs[i] = Interop.WeltanoPKICryptoAllocMemory(data[i].Length);
                if (ptrs[i] == IntPtr.Zero)
                {
                    // Rolls back only the earlier allocations. Entries from index i onward were
                    // never filled.
                    for (int j = 0; j < i; j++)
                    {
                        Interop.WeltanoPKICryptoFreeMemory(ptrs[j]);
                    }
                    throw new PkiException(0, "WeltanoPKICryptoAllocMemory Fail");
                }
                Marshal.Copy(data[i], 0, ptrs[i], data[i].Length);
            }
            return ptrs;
        }

        /// <summary>
        /// Builds the matching length array for ToIntPtrArray: entries of 5 and 12 bytes give {5,
        /// 12}.
        /// </summary>
        internal static int[] ToLengthArray(byte[][] data)
        {
            int count = data.Length;
            int[] lens = new int[count];
            for (int i = 0; i < count; i++)
            {
                lens[i] = data[i].Length;
            }
            return lens;
        }

        /// <summary>
        /// Runs the native Base64 routine, with enc sent as 1 or 0 and flag passed through. The
        /// offset is handled as in the body setter, and the output is copied and then freed.
        /// </summary>
        internal static byte[] WeltanoPKICryptoBase64(bool enc, int flag, byte[] inData, int offset, int Length)
        {
            IntPtr ptrOutData;
            int iOutLen;
            int iRet;
            if (offset == 0)
            {
                iRet = Interop.WeltanoPKICryptoBase64(enc ? 1 : 0, flag, inData, Length, out ptrOutData, out iOutLen);
            }
            else
            {
                byte[] inTemp = new byte[Length];
                Array.Copy(inData, offset, inTemp, 0, Length);
                iRet = Interop.WeltanoPKICryptoBase64(enc ? 1 : 0, flag, inTemp, Length, out ptrOutData, out iOutLen);
            }

            if (iRet != 1)
            {
                throw new PkiException(iRet, "WeltanoPKICryptoBase64 fail");
            }

            try
            {
                return GetByteArray(ptrOutData, iOutLen);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(ptrOutData);
            }
        }

        /// <summary>
        /// Checks a host name against the certificate. Native 0 means no match and 1 means a match.
        /// A result of -1 is accepted only when allowWildcard is true, because that flag is never
        /// sent to the native side. Any other value throws.
        /// </summary>
        internal static bool WeltanoPKICertMatchHost(IntPtr cert, bool allowWildcard, string host)
        {
            byte[] hostBytes = Utf8Encode(host);
            int iRet = Interop.WeltanoPKICertMatchHost(cert, hostBytes);
            if (iRet == 0) return false;
            else if (iRet == 1) return true;
            else if (iRet == -1)
            {
                if (allowWildcard)
                {
                    return true;
                }

                return false;
            }
            else
            {
                throw new PkiException(iRet, "WeltanoPKICertMatchHost fail");
            }
        }
        /// <summary>
        /// Reads the revocation-information sources for the certificate at index. The native side
        /// returns an array of entry pointers and a count. Each entry's type and data are copied
        /// into a RevokedInfoSource, and the whole list is handed back to its own free function in
        /// the finally block.
        /// </summary>
        internal static RevokedInfoSource[] WeltanoPKICertVerifyGetRevokeInfoSource(IntPtr hCertVerify, int index)
        {
            IntPtr ppRevokeInfoSource = IntPtr.Zero;
            int infoCount;

            int iRet = Interop.WeltanoPKICertVerifyGetRevokeInfoSource(hCertVerify, index, out ppRevokeInfoSource, out infoCount);
            if (iRet != 1)
            {
                throw new PkiException(iRet, "WeltanoPKICertVerifyGetRevokeInfoSource Fail");
            }

            try
            {
                // A zero list pointer gives null rather than an empty array.
                if (ppRevokeInfoSource == IntPtr.Zero)
                {
                    return null;
                }

                RevokedInfoSource[] source = new RevokedInfoSource[infoCount];
                int offset = 0;
                for (int i = 0; i < infoCount; i++)
                {
                    // The i-th entry pointer lies at i times the pointer size: with 8-byte
                    // pointers, entry 2 is read at offset 16.
                    offset = i * Marshal.SizeOf(typeof(IntPtr));
                    IntPtr pInfo = Marshal.ReadIntPtr(ppRevokeInfoSource, offset);

                    // Each entry is read as: a 32-bit type at byte 0, a data pointer aligned at
                    // byte IntPtr.Size, and a 32-bit length right after the pointer. With 8-byte
                    // pointers those offsets are 0, 8 and 16. The offset is reset here because it
                    // is reused for the fields within one entry.
                    offset = 0;
                    int type = Marshal.ReadInt32(pInfo, offset);

                    offset += IntPtr.Size;
                    IntPtr pDataPtr = Marshal.ReadIntPtr(pInfo, offset);

                    offset += Marshal.SizeOf(typeof(IntPtr));
                    int dataLen = Marshal.ReadInt32(pInfo, offset);

                    offset += 4;
                    // A zero dataLen gives an empty array, and Marshal.Copy then copies nothing.
                    byte[] data = new byte[dataLen];
                    Marshal.Copy(pDataPtr, data, 0, dataLen);

                    source[i] = new RevokedInfoSource(type, data);
                }

                return source;
            }
            finally
            {
                Interop.WeltanoPKICertVerifyFreeRevokeInfoSource(ppRevokeInfoSource, infoCount);
            }
        }
        /// <summary>
        /// Formats the device with the two passwords and their retry counts. The managed byte
        /// copies of both passwords are zeroed right after the call, before the result check, so
        /// they are cleared whether formatting succeeds or fails.
        /// </summary>
        internal static void WeltanoPKICryptoDeviceFormatDevice(IntPtr hDevice, string soPwd,
            int soPwdRetryNumber, string userPwd, int userPwdRetryNumber)
        {
            byte[] ptFormatSOPIN = Utf8Encode(soPwd);
            byte[] ptConfirmSOPIN = Utf8Encode(userPwd);
            int iRet = Interop.WeltanoPKICryptoDeviceFormatDevice(hDevice, ptFormatSOPIN,
                soPwdRetryNumber, ptConfirmSOPIN, userPwdRetryNumber);
            Array.Clear(ptFormatSOPIN, 0, ptFormatSOPIN.Length);
            Array.Clear(ptConfirmSOPIN, 0, ptConfirmSOPIN.Length);
            if (iRet != 1)
            {
                throw new PkiException(iRet, "WeltanoPKICryptoDeviceFormatDevice Fail");
            }
        }

        /// <summary>
        /// Creates a sub-device under hDevice and returns its handle. As in formatting, the
        /// password bytes are zeroed before the result check. The sub-device name bytes are not
        /// cleared.
        /// </summary>
        internal static IntPtr WeltanoPKICryptoDeviceNewDevice(IntPtr hDevice, int flag, string subDeviceName,
            string soPwd, int soPwdRetryNumber, string userPwd, int userPwdRetryNumber
            )
        {
            byte[] ptFormatSOPIN = Utf8Encode(soPwd);
            byte[] ptConfirmSOPIN = Utf8Encode(userPwd);
            byte[] subDeviceByte = Utf8Encode(subDeviceName);
            IntPtr ostartDevice;
            int iRet = Interop.WeltanoPKICryptoDeviceNewDevice(hDevice, flag, subDeviceByte, ptFormatSOPIN,
                soPwdRetryNumber, ptConfirmSOPIN, userPwdRetryNumber, out ostartDevice);
            Array.Clear(ptFormatSOPIN, 0, ptFormatSOPIN.Length);
            Array.Clear(ptConfirmSOPIN, 0, ptConfirmSOPIN.Length);
            if (iRet != 1)
            {
                throw new PkiException(iRet, "WeltanoPKICryptoDeviceNewDevice Fail");
            }

            return ostartDevice;
        }

        /// <summary>
        /// Sets a string attribute, identified by atrrId, on the enveloped data. The value is sent
        /// as UTF-8 bytes.
        /// </summary>
        internal static void WeltanoPKIMsgEnvelopedDataSetStringAttribute(IntPtr hEnvelopedData, int atrrId, string value)
        {
            byte[] valueBytes = Utf8Encode(value);
            int iRet = Interop.WeltanoPKIMsgEnvelopedDataSetStringAttribute(hEnvelopedData, atrrId, valueBytes);
            if (iRet != 1)
            {
                throw new PkiException(iRet, "WeltanoPKIMsgEnvelopedDataSetStringAttribute Fail");
            }
        }

        /// <summary>
        /// Sends the key with its full length. A null key fails on Length before the native call.
        /// </summary>
        internal static void WeltanoPKIMsgEnvelopedDataSetKey(IntPtr hEnvelopedData, byte[] key)
        {
            int iRet = Interop.WeltanoPKIMsgEnvelopedDataSetKey(hEnvelopedData, key, key.Length);
            if (iRet != 1)
            {
                throw new PkiException(iRet, "WeltanoPKIMsgEnvelopedDataSetKey Fail");
            }
        }

        /// <summary>
        /// Returns the encoded recipient infos as managed bytes and frees the native output after
        /// copying it.
        /// </summary>
        internal static byte[] WeltanoPKIMsgEnvelopedDataGetRecipientInfosEncode(IntPtr hEnvelopedData)
        {
            IntPtr pOutData;
            int pOutLen;
            int iRet = Interop.WeltanoPKIMsgEnvelopedDataGetRecipientInfosEncode(hEnvelopedData, out pOutData, out pOutLen);
            if (iRet != 1)
            {
                throw new PkiException(iRet, "WeltanoPKIMsgEnvelopedDataGetRecipientInfosEncode fail");
            }

            try
            {
                return GetByteArray(pOutData, pOutLen);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(pOutData);
            }
        }

        /// <summary>
        /// Derives keyLen bytes from data. The hash algorithm and the optional shared info go into
        /// an ECCKDFParam struct. Shared info is copied into native memory, and a null value
        /// becomes a zero pointer with length 0. The output block is allocated here rather than by
        /// the KDF, and every path frees both blocks.
        /// </summary>
        internal static byte[] WeltanoPKINistKDF(int hashAlgo, byte[] sharedInfo, byte[] data, int offset, int length, int keyLen)
        {
            ECCKDFParam kdfParam = new ECCKDFParam();
            kdfParam.hashalgo = hashAlgo;
            if (sharedInfo == null)
            {
                kdfParam.sharedinfo = IntPtr.Zero;
                kdfParam.sharedinfolen = 0;
            }
            else
            {
                kdfParam.sharedinfo = Interop.WeltanoPKICryptoAllocMemory(sharedInfo.Length);
                if (kdfParam.sharedinfo == IntPtr.Zero)
                {
                    throw new PkiException(0, "WeltanoPKICryptoAllocMemory fail");
                }
                Marshal.Copy(sharedInfo, 0, kdfParam.sharedinfo, sharedInfo.Length);
                kdfParam.sharedinfolen = sharedInfo.Length;
            }

            // The output block is exactly keyLen bytes, so a keyLen of 32 gives a 32-byte block
            // and a 32-byte result.
            IntPtr pOutData = Interop.WeltanoPKICryptoAllocMemory(keyLen);
            if (pOutData == IntPtr.Zero)
            {
                // If the output allocation fails, the shared-info copy made just before is
                // released so it is not left behind.
                if (kdfParam.sharedinfo != IntPtr.Zero)
                {
                    Interop.WeltanoPKICryptoFreeMemory(kdfParam.sharedinfo);
                }
                throw new PkiException(0, "WeltanoPKICryptoAllocMemory fail");
            }
            int iRet;
            // A zero offset passes the caller's array directly. Otherwise the slice is first
            // copied into a temporary array, because the native call takes an array with no
            // offset. Both branches use the NIST SP 800-56A single-step KDF (6).
            if (offset == 0)
            {
                iRet = Interop.WeltanoPKIKDF(6, ref kdfParam, data, length, keyLen, pOutData);
            }
            else
            {
                byte[] dataTemp = new byte[length];
                Array.Copy(data, offset, dataTemp, 0, length);
                iRet = Interop.WeltanoPKIKDF(6, ref kdfParam, dataTemp, length, keyLen, pOutData);
            }

            // Shared info is freed before the result check, so it is released on both outcomes.
            // The output block is freed separately on each path.
            if (kdfParam.sharedinfo != IntPtr.Zero)
            {
                Interop.WeltanoPKICryptoFreeMemory(kdfParam.sharedinfo);
            }

            if (iRet != 1)
            {
                Interop.WeltanoPKICryptoFreeMemory(pOutData);
                throw new PkiException(iRet, "WeltanoPKIKDF fail");
            }

            try
            {
                return GetByteArray(pOutData, keyLen);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(pOutData);
            }
        }

        /// <summary>
        /// Verifies against an existing signed-data handle. Here only 1 is success, which is
        /// stricter than WeltanoPKIMsgMimeVerify, where any nonzero value passes.
        /// </summary>
        internal static byte[] WeltanoPKIMsgMimeVerifyBySignedDataHandle(IntPtr hMime, IntPtr hSignedData, out bool detached)
        {
            int iDetached = 0;
            IntPtr pTbs = IntPtr.Zero;
            int iTbsLen = 0;
            int iRet = Interop.WeltanoPKIMsgMimeVerifyBySignedDataHandle(hMime, hSignedData, out iDetached, out pTbs, out iTbsLen);
            if (iRet != 1)
            {
                throw new PkiException(iRet, "WeltanoPKIMsgMimeVerifyBySignedDataHandle fail");
            }

            if (iDetached != 0)
            {
                detached = true;
            }
            else
            {
                detached = false;
            }

            try
            {
                return GetByteArray(pTbs, iTbsLen);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(pTbs);
            }
        }

        /// <summary>
        /// Decrypts with an existing enveloped-data handle and returns the plaintext copy. The
        /// native buffer is freed after it is copied.
        /// </summary>
        internal static byte[] WeltanoPKIMsgMimeDecryptByEnvelopedDataHandle(IntPtr hMime, IntPtr hEnvelopedData)
        {
            IntPtr tbs;
            int tbsLen;
            int iRet = Interop.WeltanoPKIMsgMimeDecryptByEnvelopedDataHandle(hMime, hEnvelopedData, out tbs, out tbsLen);
            if (iRet != 1)
            {
                throw new PkiException(iRet, "WeltanoPKIMsgMimeDecryptByEnvelopedDataHandle fail");
            }

            try
            {
                return GetByteArray(tbs, tbsLen);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(tbs);
            }
        }

        /// <summary>
        /// Sends the header as UTF-8 bytes and returns the native result as a new managed string,
        /// freeing the native copy.
        /// </summary>
        internal static string WeltanoPKIMsgMimeTrimHeaderComment(string header)
        {
            byte[] headerBytes = Utf8Encode(header);
            IntPtr outHeader;
            int iRet = Interop.WeltanoPKIMsgMimeTrimHeaderComment(headerBytes, out outHeader);
            if (iRet != 1)
            {
                throw new PkiException(iRet, "WeltanoPKIMsgMimeTrimHeaderComment Fail");
            }

            try
            {
                return GetUtf8String(outHeader);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(outHeader);
            }
        }

        /// <summary>
        /// Copies a slice into a fresh native block that the caller must free. Allocation failure
        /// here uses code -3, not the 0 used elsewhere in this class.
        /// </summary>
        private static IntPtr GetMemoryPtr(byte[] data, int offset, int length)
        {
            IntPtr resultPtr = Interop.WeltanoPKICryptoAllocMemory(length);
            if (resultPtr == IntPtr.Zero)
            {
                throw new PkiException(-3, "WeltanoPKICryptoAllocMemory Fail");
            }

            Marshal.Copy(data, offset, resultPtr, length);
            return resultPtr;
        }

        /// <summary>
        /// Creates an attachment MIME entity from a content slice. A null contentType or charset is
        /// sent as a null array, while fileName is encoded in every case. The native copy of the
        /// content is freed in the finally block, after the call, on both the success and the
        /// failure path.
        /// </summary>
        internal static IntPtr WeltanoPKIMsgNewAttachMimeByContent(bool isBinary, string contentType, string charset, string fileName, byte[] content, int offset, int length)
        {
            byte[] contentTypeBytes = null;
            byte[] charsetBytes = null;
            byte[] fileNameBytes = null;
            if (contentType != null) 
            {
                contentTypeBytes = Utf8Encode(contentType);
            }
            if (charset != null)
            {
                charsetBytes = Utf8Encode(charset);
            }
            fileNameBytes = Utf8Encode(fileName);
            IntPtr resultPtr = GetMemoryPtr(content, offset, length);
            try
            {
                IntPtr tempMime
                    = Interop.WeltanoPKIMsgNewAttachMime(isBinary == true ? 1 : 0, contentTypeBytes, charsetBytes, fileNameBytes, resultPtr, length);
                if (tempMime == IntPtr.Zero)
                {
                    // The native create call gives only a handle, so the error code is taken from
                    // Util.GetLastError.
                    throw new PkiException(Util.GetLastError(), "WeltanoPKIMsgNewAttachMime Fail");
                }

                return tempMime;
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(resultPtr);
            }
        }

        /// <summary>
        /// Creates an attachment entity without content: the content pointer is zero and the length
        /// is 0. The error code again comes from Util.GetLastError.
        /// </summary>
        internal static IntPtr WeltanoPKIMsgNewAttachMime(bool isBinary, string contentType, string charset, string fileName)
        {
            byte[] contentTypeBytes = null;
            byte[] charsetBytes = null;
            byte[] fileNameBytes = null;
            if (contentType != null)
            {
                contentTypeBytes = Utf8Encode(contentType);
            }
            if (charset != null)
            {
                charsetBytes = Utf8Encode(charset);
            }
            fileNameBytes = Utf8Encode(fileName);
            IntPtr tempMime
                = Interop.WeltanoPKIMsgNewAttachMime(isBinary == true ? 1 : 0, contentTypeBytes, charsetBytes, fileNameBytes, IntPtr.Zero, 0);
            if (tempMime == IntPtr.Zero)
            {
                throw new PkiException(Util.GetLastError(), "WeltanoPKIMsgNewAttachMime Fail");
            }
            
            return tempMime;
        }

        /// <summary>
        /// Adds an OCSP response to the signed data. A null ocspCert is sent as a zero pointer, and
        /// otherwise its Handle is sent. A nonzero offset copies the slice first, as in the other
        /// array-taking wrappers.
        /// </summary>
        internal static void WeltanoPKIMsgSignedDataAddOCSP(IntPtr hSignedData, int flag, Certificate ocspCert, byte[] ocspResp, int offset, int length)
        {
            IntPtr ptrCert;
            if (ocspCert == null)
            {
                ptrCert = IntPtr.Zero;
            }
            else
            {
                ptrCert = ocspCert.Handle;
            }

            int iRet;
            if (offset == 0)
            {
                iRet = Interop.WeltanoPKIMsgSignedDataAddOCSP(hSignedData, flag, ptrCert, ocspResp, length);
            }
            else
            {
                byte[] ocspTemp = new byte[length];
                Array.Copy(ocspResp, offset, ocspTemp, 0, length);
                iRet = Interop.WeltanoPKIMsgSignedDataAddOCSP(hSignedData, flag, ptrCert, ocspTemp, length);
            }
            if (iRet != 1)
            {
                throw new PkiException(iRet, "WeltanoPKIMsgSignedDataAddOCSP fail");
            }
        }
    }
}
