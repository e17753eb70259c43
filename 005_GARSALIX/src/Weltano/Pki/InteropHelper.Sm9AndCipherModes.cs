/*
 * Wraps native PKI calls for SM9 key handling, cipher creation in several modes, key agreement,
 * DH/DSA keypair generation, certificate entity-ID configuration and UTF-8 string, blob and XML
 * handling. Most methods marshal managed arrays or strings into native calls, treat a native
 * result of 1 as success, and either throw PkiException or return IntPtr.Zero on failure. Native
 * buffers that hold secret output are zeroed with ClearAndFree after being copied into a managed
 * array. The cipher and keypair wrappers return raw native handles, which callers must check
 * against IntPtr.Zero and manage themselves.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Weltano.Pki
{
	internal static partial class InteropHelper
	{
		#region SM9

		/// <summary>
		/// Native code returns one buffer of userKeyLen bytes; the first keyLen bytes are returned
		/// as the key, and encKey is read from offset keyLen with length userKeyLen - keyLen. For
		/// example, userKeyLen 96 and keyLen 32 give a 32-byte result and a 64-byte encKey.
		/// </summary>
		internal static byte[] weltano_sm9_generate_key(IntPtr masterKey, byte[] id, 
			int hashAlgo, int keyLen, out byte[] encKey)
		{
			IntPtr userKey; 
			int userKeyLen;

			int ret = Interop.weltano_sm9_generate_key(masterKey, id, id.Length, hashAlgo, 
				keyLen, out userKey, out userKeyLen);
			// A result other than 1 throws before the try block, so userKey is not cleared or
			// freed on that path.
			if (ret != 1)
			{
				throw new PkiException(ret, "weltano_sm9_generate_key Fail");
			}

			try
			{
				byte[] data = GetByteArray(userKey, keyLen);
				encKey = GetByteArray(userKey, keyLen, userKeyLen - keyLen);
				return data;
			}
			finally
			{
				// Runs after both copies are taken, so the native key material is zeroed and
				// released whether the copies succeed or throw.
				ClearAndFree(userKey, userKeyLen);
			}
		}

		/// <summary>
		/// Writes zero into each of the dataLen bytes one at a time, so secret bytes are not left
		/// in native memory once it is freed.
		/// </summary>
		private static void  Clear(IntPtr data, int dataLen)
		{
			for (int i=0; i < dataLen; i++)
			{
				Marshal.WriteByte(data, i, (byte) 0);
			}
		}

		internal static void ClearAndFree(IntPtr data, int dataLen)
		{
			Clear(data, dataLen);
			Interop.WeltanoPKICryptoFreeMemory(data);
		}

		internal static byte[] weltano_sm9_decrypt_key(IntPtr userKey, int hashAlgo, int keyLen, byte[] c)
		{
			// The caller supplies the output buffer, sized to exactly keyLen bytes, which is also
			// the length read back and cleared.
			IntPtr pointer=Interop.WeltanoPKICryptoAllocMemory(keyLen);
			if (pointer == IntPtr.Zero)
			{
				throw new PkiException(-3);
			}

			int ret = Interop.weltano_sm9_decrypt_key(userKey, hashAlgo, c, c.Length, keyLen, pointer);
			if (ret != 1)
			{
                // On failure the buffer holds no result, so it is freed without being zeroed
                // before the exception is thrown.
                Interop.WeltanoPKICryptoFreeMemory(pointer);
                throw new PkiException(ret, "weltano_sm9_decrypt_key Fail");
			}

			try
			{
				return GetByteArray(pointer, keyLen);
			}
			finally
			{
                ClearAndFree(pointer, keyLen);
			}
		}

        /// <summary>
        /// Each ImportKeyAndNewCipher wrapper passes IntPtr.Zero for the third native argument,
        /// sends enckey with its length, maps enc to 1 or 0, and returns IntPtr.Zero instead of
        /// throwing when the result is not 1.
        /// </summary>
        internal static IntPtr WeltanoPKICryptoImportKeyAndNewCipherOfbMode(IntPtr hKeypair, int pubkeyencalgo, 
            byte[] enckey, bool enc, int algo, byte[] iv)
        {
            IntPtr cipher;
            int ret = Interop.WeltanoPKICryptoImportKeyAndNewCipherOfbMode(hKeypair, pubkeyencalgo,
                IntPtr.Zero, enckey, enckey.Length, enc ? 1 : 0, algo, iv, out cipher);
            return ret != 1 ? IntPtr.Zero : cipher;
        }

        internal static IntPtr WeltanoPKICryptoImportKeyAndNewCipherBcMode(IntPtr hKeypair, int pubkeyencalgo, 
        byte[] enckey, bool enc, int algo, byte[] iv)
        {
            IntPtr cipher;
            int ret = Interop.WeltanoPKICryptoImportKeyAndNewCipherBcMode(hKeypair, pubkeyencalgo,
                IntPtr.Zero, enckey, enckey.Length, enc ? 1 : 0, algo, iv, out cipher);
            return ret != 1 ? IntPtr.Zero : cipher;
        }

        internal static IntPtr WeltanoPKICryptoImportKeyAndNewCipherOfbnlfMode(IntPtr hKeypair, int pubkeyencalgo, 
        byte[] enckey, bool enc, int algo, byte[] iv)
        {
            IntPtr cipher;
            int ret = Interop.WeltanoPKICryptoImportKeyAndNewCipherOfbnlfMode(hKeypair, pubkeyencalgo,
                IntPtr.Zero, enckey, enckey.Length, enc ? 1 : 0, algo, iv, out cipher);
            return ret != 1 ? IntPtr.Zero : cipher;
        }

        /// <summary>
        /// The CFB, FF1 and FF3 variants pass their mode parameter by ref to the native call in
        /// place of an IV.
        /// </summary>
        internal static IntPtr WeltanoPKICryptoImportKeyAndNewCipherCfbMode(IntPtr hKeypair, 
            int pubkeyencalgo, byte[] enckey, bool enc, int algo, CfbParam param)
        {
            IntPtr cipher;
            int ret = Interop.WeltanoPKICryptoImportKeyAndNewCipherCfbMode(hKeypair, 
                pubkeyencalgo,
                IntPtr.Zero, enckey, enckey.Length, enc ? 1 : 0, algo, ref param, out cipher);
            return ret != 1 ? IntPtr.Zero : cipher;
        }

        internal static IntPtr WeltanoPKICryptoImportKeyAndNewCipherFf1Mode(IntPtr hKeypair, 
            int pubkeyencalgo, byte[] enckey, bool enc, int algo, FF1Param param)
        {
            IntPtr cipher;
            int ret = Interop.WeltanoPKICryptoImportKeyAndNewCipherFf1Mode(hKeypair, 
                pubkeyencalgo,
                IntPtr.Zero, enckey, enckey.Length, enc ? 1 : 0, algo, ref param, out cipher);
            return ret != 1 ? IntPtr.Zero : cipher;
        }

        internal static IntPtr WeltanoPKICryptoImportKeyAndNewCipherFf3Mode(IntPtr hKeypair, 
            int pubkeyencalgo, byte[] enckey, bool enc, int algo, FF3Param param)
        {
            IntPtr cipher;
            int ret = Interop.WeltanoPKICryptoImportKeyAndNewCipherFf3Mode(hKeypair, 
                pubkeyencalgo,
                IntPtr.Zero, enckey, enckey.Length, enc ? 1 : 0, algo, ref param, out cipher);
            return ret != 1 ? IntPtr.Zero : cipher;
        }

        /// <summary>
        /// A null device selects the native Get variant, which takes no device handle; otherwise
        /// the New variant receives device.Handle. key must be non-null because key.Length is read
        /// on both paths.
        /// </summary>
        internal static IntPtr WeltanoPKICryptoNewCipherCFB(Device device, 
             bool enc, int algo, byte[] key, CfbParam param)
        {
            if (device == null)
            {
                return Interop.WeltanoPKICryptoGetCipherCFB(enc?1:0, algo, 
                    key, key.Length, ref param);
            }
            else
            {
                return Interop.WeltanoPKICryptoNewCipherCFB(device.Handle, 
                    enc?1:0, algo, key, key.Length, ref param);
            }
        }

        internal static IntPtr WeltanoPKICryptoNewCipherFF1(Device device,
            bool enc, int algo, byte[] key, FF1Param param)
        {
            if (device == null)
            {
                return Interop.WeltanoPKICryptoGetCipherFF1(enc ? 1 : 0, algo,
                    key, key.Length, ref param);
            }
            else
            {
                return Interop.WeltanoPKICryptoNewCipherFF1(device.Handle,
                    enc ? 1 : 0, algo, key, key.Length, ref param);
            }
        }

        internal static IntPtr WeltanoPKICryptoNewCipherFF3(Device device,
            bool enc, int algo, byte[] key, FF3Param param)
        {
            if (device == null)
            {
                return Interop.WeltanoPKICryptoGetCipherFF3(enc ? 1 : 0, algo,
                    key, key.Length, ref param);
            }
            else
            {
                return Interop.WeltanoPKICryptoNewCipherFF3(device.Handle,
                    enc ? 1 : 0, algo, key, key.Length, ref param);
            }
        }

        /// <summary>
        /// OFB, BC and OFBNLF follow the same null-device split as CFB but pass an IV array instead
        /// of a parameter value.
        /// </summary>
        internal static IntPtr WeltanoPKICryptoNewCipherOfb(Device device,
            bool enc, int algo, byte[] key, byte[] iv)
        {
            if (device == null)
            {
                return Interop.WeltanoPKICryptoGetCipherOFB(enc ? 1 : 0, algo,
                    key, key.Length, iv);
            }
            else
            {
                return Interop.WeltanoPKICryptoNewCipherOFB(device.Handle,
                    enc ? 1 : 0, algo, key, key.Length, iv);
            }
        }

        internal static IntPtr WeltanoPKICryptoNewCipherBc(Device device,
             bool enc, int algo, byte[] key, byte[] iv)
        {
            if (device == null)
            {
                return Interop.WeltanoPKICryptoGetCipherBC(enc ? 1 : 0, algo,
                    key, key.Length, iv);
            }
            else
            {
                return Interop.WeltanoPKICryptoNewCipherBC(device.Handle,
                    enc ? 1 : 0, algo, key, key.Length, iv);
            }
        }

        internal static IntPtr WeltanoPKICryptoNewCipherOfbnlf(Device device,
             bool enc, int algo, byte[] key, byte[] iv)
        {
            if (device == null)
            {
                return Interop.WeltanoPKICryptoGetCipherOFBNLF(enc ? 1 : 0, algo,
                    key, key.Length, iv);
            }
            else
            {
                return Interop.WeltanoPKICryptoNewCipherOFBNLF(device.Handle,
                    enc ? 1 : 0, algo, key, key.Length, iv);
            }
        }

        /// <summary>
        /// Releases only the tweak buffer, and only when it is non-zero; the rest of param is left
        /// as it is.
        /// </summary>
        internal static void FreeFF1Param(FF1Param param)
        {
            if (param.tweak != IntPtr.Zero)
            {
                Interop.WeltanoPKICryptoFreeMemory(param.tweak);
            }
        }

		#endregion SM9


		/// <summary>
		/// The output length is the keypair's bit size rounded up to whole bytes: 256 bits gives
		/// 32, 255 also gives 32, and 2048 gives 256.
		/// </summary>
		internal static byte[] WeltanoPKICryptoKeyagreement(int algo, 
			IntPtr hKeypair,
			IntPtr hRespPublicKey
			)
		{
		    int bits = Interop.WeltanoPKICryptoGetKeypairBits(hKeypair);
		    int outLen = (bits + 7)/8;

			IntPtr pData = Interop.WeltanoPKICryptoAllocMemory(outLen);
			if (pData == IntPtr.Zero)
			{
				throw new PkiException(0, "WeltanoPKICryptoAllocMemory fail");
			}

            int retValue = Interop.WeltanoPKICryptoKeyAgreement(hKeypair, hRespPublicKey,
                IntPtr.Zero, IntPtr.Zero, algo, IntPtr.Zero,
                outLen, pData);
            // On failure the unfilled buffer is freed without zeroing; on success the finally
            // block zeroes it after the copy.
            if (retValue != 1)
            {
                Interop.WeltanoPKICryptoFreeMemory(pData);
                throw new PkiException(retValue, "WeltanoPKICryptoKeyAgreement fail");
            }

			try
			{
				return GetByteArray(pData, outLen);
			}
			finally
			{
				ClearAndFree(pData, outLen);
			}
		}

		/// <summary>
		/// Runs the same native key-agreement call with the static and temporary keypairs and a
		/// fixed algorithm value in place of a caller-chosen one.
		/// </summary>
		internal static byte[] WeltanoPKICryptoECMQVKeyagreement(
			IntPtr hKeypair,
			IntPtr hRespPublicKey,
			IntPtr hTempKeypair,
			IntPtr hTempRespPublicKey
			)
		{
			int bits = Interop.WeltanoPKICryptoGetKeypairBits(hKeypair);
			int outLen = (bits + 7)/8;

			IntPtr pData = Interop.WeltanoPKICryptoAllocMemory(outLen);
			if (pData == IntPtr.Zero)
			{
				throw new PkiException(0, "WeltanoPKICryptoAllocMemory fail");
			}

			int retValue = Interop.WeltanoPKICryptoKeyAgreement(hKeypair, hRespPublicKey,
				hTempKeypair, (hTempRespPublicKey == IntPtr.Zero) ? hRespPublicKey : hTempRespPublicKey, 
				0x40000000, IntPtr.Zero,
				outLen, pData);
			if (retValue != 1)
			{
				Interop.WeltanoPKICryptoFreeMemory(pData);
				throw new PkiException(retValue, "WeltanoPKICryptoKeyAgreement fail");
			}

			try
			{
				return GetByteArray(pData, outLen);
			}
			finally
			{
				ClearAndFree(pData, outLen);
			}
		}

        internal static void WeltanoPKICertSetEntityUniqueIdConfig(string config)
        {
            // Encodes the configuration string as UTF-8 bytes; a native result other than 1 throws
            // with that result as the code.
            byte[] byteConfig = Utf8Encode(config);

            int retValue = Interop.WeltanoPKICertSetEntityUniqueIdConfig(byteConfig);
            if (retValue != 1)
            {
                throw new PkiException(retValue, "WeltanoPKICertSetEntityUniqueIdConfig fail");
            }
        }

        internal static string WeltanoPKICertGetEntityUniqueIdConfig()
        {
            IntPtr ptrConfig = Interop.WeltanoPKICertGetEntityUniqueIdConfig();
            if (ptrConfig == IntPtr.Zero)
            {
                throw new PkiException(Util.GetLastError(), "WeltanoPKICertGetEntityUniqueIdConfig fail");
            }

            // The returned string is owned by native code and must be freed with
            // WeltanoPKICryptoFreeMemory once it is converted.
            try
            {
                return GetUtf8String(ptrConfig);
            }
            finally
            {
                Interop.WeltanoPKICryptoFreeMemory(ptrConfig);
            }
        }


		internal static IntPtr WeltanoPKICryptoGenerateDHKeypair(
			IntPtr hDevice, 
			int algo,
			bool temp,
			int keyBits,
			byte[] p, // maybe null
			byte[] q, // maybe null
			byte[] g, // maybe null
			int type,
			string label)	
		{
			// The label is UTF-8 encoded before any native memory is allocated.
			byte[] byLabel = Utf8Encode(label);

			// The struct local is not created with new, so every field is assigned before it is
			// passed by ref; zero pointers and lengths stand for absent parameters.
			GenDHParam dhParam;
			dhParam.Prime = IntPtr.Zero;
			dhParam.pLen = 0;
			dhParam.Subprime = IntPtr.Zero;
			dhParam.qLen = 0;
			dhParam.Generator = IntPtr.Zero;
			dhParam.gLen = 0;
			dhParam.temp = temp ? 1 : 0;
			dhParam.reserve = IntPtr.Zero;

			// Each supplied array is copied into its own native buffer in the order p, g, q; a
			// failed allocation frees the buffers allocated before it and returns IntPtr.Zero.
			if (p != null)
			{
				dhParam.pLen = p.Length;
				dhParam.Prime = Interop.WeltanoPKICryptoAllocMemory(dhParam.pLen);
				if (dhParam.Prime == IntPtr.Zero)
				{
					return IntPtr.Zero;
				}
				Marshal.Copy(p, 0, dhParam.Prime, dhParam.pLen);
			}

			if (g != null)
			{
				dhParam.gLen = g.Length;
				dhParam.Generator = Interop.WeltanoPKICryptoAllocMemory(dhParam.gLen);
				if (dhParam.Generator == IntPtr.Zero)
				{
					Interop.WeltanoPKICryptoFreeMemory(dhParam.Prime);
					return IntPtr.Zero;
				}
				Marshal.Copy(g, 0, dhParam.Generator, dhParam.gLen);
			}

			if (q != null)
			{
				dhParam.qLen = q.Length;
				dhParam.Subprime = Interop.WeltanoPKICryptoAllocMemory(dhParam.qLen);
				if (dhParam.Subprime == IntPtr.Zero)
				{
					Interop.WeltanoPKICryptoFreeMemory(dhParam.Prime);
					Interop.WeltanoPKICryptoFreeMemory(dhParam.Generator);
					return IntPtr.Zero;
				}
				Marshal.Copy(q, 0, dhParam.Subprime, dhParam.qLen);
			}

			IntPtr hKeypair;
			int ret = Interop.WeltanoPKICryptoGenerateKeypair(
				hDevice,
				algo,
				keyBits,
				ref dhParam,
				type,
				byLabel,
				out hKeypair
				);

			// The three parameter buffers are freed whether generation succeeded or not; they hold
			// public domain parameters and are not zeroed.
			Interop.WeltanoPKICryptoFreeMemory(dhParam.Prime);
			Interop.WeltanoPKICryptoFreeMemory(dhParam.Generator);
			Interop.WeltanoPKICryptoFreeMemory(dhParam.Subprime);

			// Failure is reported as IntPtr.Zero rather than an exception, so callers must test
			// the handle.
			if (ret != 1)
			{
				return IntPtr.Zero;
			}

			return hKeypair;
		}

		internal static IntPtr WeltanoPKICryptoGenerateDHKeypair(
			IntPtr hDevice,
			bool temp,
			int keyBits,
			byte[] p, // maybe null
			byte[] q, // maybe null
			byte[] g, // maybe null
			int type,
			string label)
		{
			// Fixes the algorithm value at 3 and forwards every other argument unchanged.
			return WeltanoPKICryptoGenerateDHKeypair(
				hDevice,
				3,
				temp,
				keyBits,
				p,
				q,
				g,
				type,
				label
				);
		}

		internal static IntPtr WeltanoPKICryptoGenerateDSAKeypair(
			IntPtr hDevice,
			bool temp,
			int keyBits,
			byte[] p, // maybe null
			byte[] q, // maybe null
			byte[] g, // maybe null
			int type,
			string label)
		{
			// Reuses the same parameter-building routine with the algorithm value fixed at 2.
			return WeltanoPKICryptoGenerateDHKeypair(
				hDevice,
				2,
				temp,
				keyBits,
				p,
				q,
				g,
				type,
				label
				);
		}


		#region blob


		internal static IntPtr weltano_ustring_newutf8(string str)
		{
			// The byte count is passed explicitly alongside the UTF-8 bytes; a null str throws
			// ArgumentNullException from Encoding.GetBytes.
			byte[] bytes = System.Text.Encoding.UTF8.GetBytes(str);
			return Interop.weltano_ustring_newutf8(bytes, bytes.Length);
		}

		internal static byte[] Blob2ByteArray(IntPtr blob)
		{
			// The blob is read as a data pointer at offset 0 followed by a 32-bit length at offset
			// IntPtr.Size, which is 4 in a 32-bit process and 8 in a 64-bit one.
			IntPtr	pData = Marshal.ReadIntPtr(blob);
			int	iDataLen = Marshal.ReadInt32(blob, IntPtr.Size);

			return GetByteArray(pData, iDataLen);
		}

        internal static string weltano_ustring2string(IntPtr ustr)
        {
            IntPtr pString;
            int strLen;
            // The UTF-8 buffer comes from native code and must be released with weltano_free, not
            // with WeltanoPKICryptoFreeMemory.
            if (Interop.weltano_ustring_toutf8(ustr, out pString, out strLen) != 1)
            {
                throw new PkiException(0, "weltano_ustring_toutf8 fail");
            }

            try
            {
                // Decodes using the length returned by native code rather than scanning for a
                // terminator.
                return GetUtf8String(pString, strLen);
            }
            finally
            {
                Interop.weltano_free(pString);
            }
        }

        internal static IntPtr weltano_xml_parsefile(string fileName)
        {
            // The file name is sent as UTF-8 bytes, and the returned handle is passed back to the
            // caller without checking it.
            byte[] byteFileName = Utf8Encode(fileName);
            return Interop.weltano_xml_parsefile(byteFileName);
        }

		#endregion
	}
}
