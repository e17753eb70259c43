/*
 * Wraps native PKI library calls in managed methods for RC2, CCM, GCM and ZUC ciphers, certificate
 * selection and install, key pair lookup, PIN checks, SignedData messages, certificate
 * verification, SET OF encoding and key wrapping. Strings go to native code as UTF-8 bytes, and a
 * buffer slice is copied to a new array when its offset is not zero. Native calls report success
 * with return code 1. Output buffers that native code allocates are turned into managed arrays and
 * released with WeltanoPKICryptoFreeMemory, most often in finally blocks so they are freed even
 * when the copy throws. Depending on the method, a failure throws PkiException carrying the native
 * code, or comes back as IntPtr.Zero, null or false.
 */
using System;
using System.Runtime.InteropServices;

namespace Weltano.Pki {
  internal static partial class InteropHelper {
    /// <summary>
    /// Imports an encrypted key through the key pair and creates an RC2-CBC cipher handle. A null
    /// enckey throws at enckey.Length before any native call. Any return code other than 1 gives
    /// IntPtr.Zero with no exception, so the native code is lost to the caller.
    /// </summary>
    internal static IntPtr WeltanoPKICryptoImportKeyAndNewRc2Cbc(IntPtr hKeypair, int pubkeyencalgo, byte[] enckey, bool enc, int algo, int effkeybits, byte[] iv) {
      RC2CbcParam param;
      param.effectiveKeyBits = effkeybits;
      // RC2 uses a 64-bit block, so exactly 8 IV bytes are copied. Bytes past the eighth are
      // ignored, and an IV shorter than 8 makes Array.Copy throw.
      param.iv = new byte[8];
      Array.Copy(iv, param.iv, 8);

      IntPtr hCipher = IntPtr.Zero;
      int rc;
      rc = Interop.WeltanoPKICryptoImportKeyAndNewRc2Cbc(hKeypair, pubkeyencalgo, IntPtr.Zero, enckey, enckey.Length, enc ? 1 : 0, algo, ref param, out hCipher);

      if (rc != 1) {
        return IntPtr.Zero;
      }

      return hCipher;
    }

    /// <summary>
    /// With a null list, no candidates are passed and the count is 0. Otherwise the managed handles
    /// are packed into a native array of pointer-sized slots. For example, 3 certs on a 64-bit
    /// process take 24 bytes, with entries at offsets 0, 8 and 16.
    /// </summary>
    internal static IntPtr WeltanoPKIUISelectCert(IntPtr hParentWnd, string title, string msg, IntPtr[] certs) {
      if (certs == null) {
        return Interop.WeltanoPKIUISelectCert(hParentWnd, title, msg, IntPtr.Zero, 0);
      }

      int len = certs.Length;
      int ptrsize = IntPtr.Size;

      IntPtr certsArray = Interop.WeltanoPKICryptoAllocMemory(ptrsize * len);
      // A failed allocation returns IntPtr.Zero, the same value the caller gets when nothing is
      // selected.
      if (certsArray == IntPtr.Zero) {
        return IntPtr.Zero;
      }
      for (int i = 0; i < len; i++) {
        Marshal.WriteIntPtr(certsArray, ptrsize * i, certs[i]);
      }
      IntPtr retCert = Interop.WeltanoPKIUISelectCert(hParentWnd, title, msg, certsArray, len);
      // Only the pointer array is freed. The certificate handles in certs stay with the caller.
      Interop.WeltanoPKICryptoFreeMemory(certsArray);

      return retCert;
    }

    internal static int WeltanoPKICryptoInstallCertificate(IntPtr hDevice, IntPtr encCert, IntPtr signCert) {
      // This overload installs certificates without a key pair by passing type 0, a null buffer
      // and length 0 to a separate native entry. The native return code is passed back unchecked.
      return Interop.WeltanoPKICryptoInstallCertificateOnly(hDevice, 0, IntPtr.Zero, 0, encCert, signCert);
    }
    internal static int WeltanoPKICryptoInstallCertificate(IntPtr hDevice, int type, byte[] encKeyPair, IntPtr encCert, IntPtr signCert) {
      // A null encKeyPair throws at encKeyPair.Length. The native return code is returned as is
      // and is not turned into an exception.
      return Interop.WeltanoPKICryptoInstallCertificate(hDevice, type, encKeyPair, encKeyPair.Length, encCert, signCert);
    }

    /// <summary>
    /// Native code allocates the encoded buffer and reports its length. On success the bytes are
    /// copied out and the native buffer is freed in finally. On failure nothing was copied, and the
    /// method throws.
    /// </summary>
    internal static byte[] WeltanoPKICryptoEncodeEncryptKeyPair(IntPtr hDevice, int type, int algo, IntPtr hPubKey, IntPtr hKeyPair) {
      IntPtr encKeyPair = IntPtr.Zero;
      int len = 0;

      int rc = Interop.WeltanoPKICryptoEncodeEncryptKeyPair(hDevice, type, algo, hPubKey, hKeyPair, out encKeyPair, out len);
      if (rc != 1) {
        throw new PkiException(rc, "WeltanoPKICryptoEncodeEncryptKeyPair fail");
      }

      try {
        return GetByteArray(encKeyPair, len);
      } finally {
        Interop.WeltanoPKICryptoFreeMemory(encKeyPair);
      }
    }

    /// <summary>
    /// Follows the same allocate, copy and free pattern as the key pair encoder. The output length
    /// is whatever the native side reports for the chosen attribute and algorithm.
    /// </summary>
    internal static byte[] WeltanoPKICertGetCertHashAttribute(IntPtr hCert, int attrId, int algo) {
      IntPtr hash = IntPtr.Zero;
      int len = 0;

      int rc = Interop.WeltanoPKICertGetCertHashAttribute(hCert, attrId, algo, out hash, out len);
      if (rc != 1) {
        throw new PkiException(rc, "WeltanoPKICertGetCertHashAttribute fail");
      }

      try {
        return GetByteArray(hash, len);
      } finally {
        Interop.WeltanoPKICryptoFreeMemory(hash);
      }
    }

    /// <summary>
    /// The serial number and label are always UTF-8 encoded. A null password is sent as a null
    /// pointer rather than as empty bytes, so the native side can tell no password apart from an
    /// empty one.
    /// </summary>
    internal static IntPtr FindKeyPair(int deviceType, string sn, int flag, string pwd, int keypairType, string label) {
      byte[] snByte = Utf8Encode(sn);
      byte[] labelByte = Utf8Encode(label);

      byte[] pwdByte = null;
      IntPtr hKeyPair = IntPtr.Zero;
      int rc;
      if (pwd != null) {
        pwdByte = Utf8Encode(pwd);
        rc = Interop.WeltanoPKICryptoFindKeypairEx(deviceType, snByte, flag, pwdByte, keypairType, labelByte, out hKeyPair);
      } else {
        rc = Interop.WeltanoPKICryptoFindKeypairEx(deviceType, snByte, flag, IntPtr.Zero, keypairType, labelByte, out hKeyPair);
      }
      // Three known codes get their own messages, and any other code other than 1 gets a generic
      // message. For example, rc -26 throws "no such keypair" and rc -3 throws
      // "WeltanoPKICryptoFindKeypairEx fail".
      if (rc == -25) {
        throw new PkiException(rc, "no such device");
      }
      if (rc == -26) {
        throw new PkiException(rc, "no such keypair");
      }
      if (rc == -8) {
        throw new PkiException(rc, "no pwd or bad pwd");
      }
      if (rc != 1) {
        throw new PkiException(rc, "WeltanoPKICryptoFindKeypairEx fail");
      }

      return hKeyPair;
    }

    internal static int WeltanoPKICertMatch(IntPtr hCert, string expr) {
      // The match result is returned raw. Its meaning is set by the native side, and no failure is
      // raised here.
      byte[] exprbyte = Utf8Encode(expr);
      return Interop.WeltanoPKICertMatch(hCert, exprbyte);
    }

    /// <summary>
    /// A null expression is sent as a null pointer, not an encoded empty string. Any return code
    /// other than 1 gives IntPtr.Zero instead of an exception.
    /// </summary>
    internal static IntPtr WeltanoPKISelectCert(string type, string expr) {
      byte[] typebyte = Utf8Encode(type);
      IntPtr hCert;
      int rc;

      if (expr == null) {
        rc = Interop.WeltanoPKISelectCert(typebyte, IntPtr.Zero, out hCert);
      } else {
        byte[] exprbyte = Utf8Encode(expr);
        rc = Interop.WeltanoPKISelectCert(typebyte, exprbyte, out hCert);
      }
      if (rc != 1) {
        return IntPtr.Zero;
      }

      return hCert;
    }

    internal static void WeltanoPKICertReqAddAttribute(IntPtr hCertReq, string attrType, byte[] attrValue) {
      // The value is passed with its length. A null attrValue throws before the native call.
      byte[] typebyte = Utf8Encode(attrType);
      int rc = Interop.WeltanoPKICertReqAddAttribute(hCertReq, typebyte, attrValue, attrValue.Length);
      if (rc != 1) {
        throw new PkiException(rc, "WeltanoPKICertReqAddAttribute fail");
      }
    }

    internal static void WeltanoPKICertReqGetAttribute(IntPtr hCertReq, int index, out string attrType, out byte[] attrValue) {
      IntPtr pAttrType;
      IntPtr pAttrValue;
      int len;

      // The native call allocates both the type string and the value buffer. Both are freed in
      // finally even if decoding one of them throws. A failure return skips the try block, and
      // nothing is freed there.
      int rc = Interop.WeltanoPKICertReqGetAttribute(hCertReq, index, out pAttrType, out pAttrValue, out len);
      if (rc != 1) {
        throw new PkiException(rc, "WeltanoPKICertReqGetAttribute fail");
      }

      try {
        attrType = GetUtf8String(pAttrType);
        attrValue = GetByteArray(pAttrValue, len);
      } finally {
        Interop.WeltanoPKICryptoFreeMemory(pAttrType);
        Interop.WeltanoPKICryptoFreeMemory(pAttrValue);
      }
    }

    internal static bool WeltanoPKICertVerifyUserPIN(IntPtr hCert, string pwd, out int retryNumber) {
      // Only rc -5 keeps the retry count the native call reported. Any other failure overwrites it
      // with -100. For example, rc -8 returns false with retryNumber -100, and rc -5 returns false
      // with the native count.
      byte[] pwdbyte = Utf8Encode(pwd);
      int rc = Interop.WeltanoPKICertVerifyUserPIN(hCert, pwdbyte, out retryNumber);
      if (rc != 1) {
        if (rc != -5) {
          retryNumber = -100;
        }
        return false;
      }
      return true;
    }

    internal static IntPtr WeltanoPKICertLoadP7c(byte[] data, int offset, int length) {
      // At offset 0 the whole array is passed and native code reads only the first length bytes.
      // Otherwise a slice is copied: offset 10 with length 100 passes bytes 10 to 109. The
      // returned handle is not checked.
      if (offset == 0) {
        return Interop.WeltanoPKICertLoadP7c(data, length);
      }
      byte[] newdata = new byte[length];
      Array.Copy(data, offset, newdata, 0, length);
      return Interop.WeltanoPKICertLoadP7c(newdata, length);
    }

    //pkimessage SignedData
    internal static void WeltanoPKIMsgSignedDataAddSignedAttribute(IntPtr hSignedData, int index, string attrType, byte[] attrValue) {
      // Adds an attribute whose bytes are covered by the signature. The index is passed through
      // unchanged, and any return code other than 1 throws.
      byte[] typebyte = Utf8Encode(attrType);
      int rc = Interop.WeltanoPKIMsgSignedDataAddSignedAttribute(hSignedData, index, typebyte, attrValue, attrValue.Length);
      if (rc != 1) {
        throw new PkiException(rc, "WeltanoPKIMsgSignedDataAddSignedAttribute fail");
      }
    }

    /// <summary>
    /// Same marshalling as the signed-attribute call, but it goes to the native entry for unsigned
    /// attributes.
    /// </summary>
    internal static void WeltanoPKIMsgSignedDataAddUnsignedAttribute(IntPtr hSignedData, int index, string attrType, byte[] attrValue) {
      byte[] typebyte = Utf8Encode(attrType);
      int rc = Interop.WeltanoPKIMsgSignedDataAddUnsignedAttribute(hSignedData, index, typebyte, attrValue, attrValue.Length);
      if (rc != 1) {
        throw new PkiException(rc, "WeltanoPKIMsgSignedDataAddUnsignedAttribute fail");
      }
    }

    internal static byte[] WeltanoPKIMsgSignedDataEncode(IntPtr hSignedData) {
      IntPtr data;
      int len;
      // The encoded SignedData is allocated natively. It is copied out and then freed in finally.
      int rc = Interop.WeltanoPKIMsgSignedDataEncode(hSignedData, out data, out len);
      if (rc != 1) {
        throw new PkiException(rc, "WeltanoPKIMsgSignedDataEncode fail");
      }

      try {
        return GetByteArray(data, len);
      } finally {
        Interop.WeltanoPKICryptoFreeMemory(data);
      }
    }

    internal static IntPtr[] WeltanoPKIMsgSignedDataGetCertificates(IntPtr hSignedData) {
      IntPtr certs;
      int count;
      // Returns null on failure instead of throwing, unlike the attribute getters.
      int rc = Interop.WeltanoPKIMsgSignedDataGetCertificates(hSignedData, out certs, out count);
      if (rc != 1) {
        return null;
      }

      // Each certificate handle is read from the native pointer array and handed to the caller,
      // who then owns it. For example, count 2 on 64-bit reads offsets 0 and 8. The outer array
      // itself is always freed in finally.
      try {
        IntPtr[] ret;
        try {
          ret = new IntPtr[count];
          for (int i = 0; i < count; i++) {
            int offset = i * Marshal.SizeOf(typeof(IntPtr));
            ret[i] = Marshal.ReadIntPtr(certs, offset);
          }
          return ret;
        } catch (Exception) {
          for (int i = 0; i < count; i++) {
            int offset = i * Marshal.SizeOf(typeof(IntPtr));
            IntPtr cert = Marshal.ReadIntPtr(certs, offset);
            Interop.WeltanoPKICertFreeCert(cert);
          }
          throw;
        }
      } finally {
        Interop.WeltanoPKICryptoFreeMemory(certs);
      }
    }

    internal static void WeltanoPKIMsgSignedDataGetSignedAttribute(IntPtr hSignedData, int index, int attrIndex, out string attrType, out byte[] attrValue) {
      IntPtr pAttrType;
      IntPtr pAttrValue;
      int len;
      // Like the certificate-request getter, but it addresses a signer by index and an attribute
      // by attrIndex. Both native strings are freed even if decoding throws.
      int rc = Interop.WeltanoPKIMsgSignedDataGetSignedAttribute(hSignedData, index, attrIndex, out pAttrType, out pAttrValue, out len);
      if (rc != 1) {
        throw new PkiException(rc, "WeltanoPKIMsgSignedDataGetSignedAttribute fail");
      }

      try {
        attrType = GetUtf8String(pAttrType);
        attrValue = GetByteArray(pAttrValue, len);
      } finally {
        Interop.WeltanoPKICryptoFreeMemory(pAttrType);
        Interop.WeltanoPKICryptoFreeMemory(pAttrValue);
      }
    }

    internal static void WeltanoPKIMsgSignedDataGetUnsignedAttribute(IntPtr hSignedData, int index, int attrIndex, out string attrType, out byte[] attrValue) {
      IntPtr pAttrType;
      IntPtr pAttrValue;
      int len;
      // Mirrors the signed-attribute getter against the unsigned-attribute entry point.
      int rc = Interop.WeltanoPKIMsgSignedDataGetUnsignedAttribute(hSignedData, index, attrIndex, out pAttrType, out pAttrValue, out len);
      if (rc != 1) {
        throw new PkiException(rc, "WeltanoPKIMsgSignedDataGetUnsignedAttribute fail");
      }

      try {
        attrType = GetUtf8String(pAttrType);
        attrValue = GetByteArray(pAttrValue, len);
      } finally {
        Interop.WeltanoPKICryptoFreeMemory(pAttrType);
        Interop.WeltanoPKICryptoFreeMemory(pAttrValue);
      }
    }

    /// <summary>
    /// A null message is sent as a null pointer. Only the outcome is returned; the native return
    /// code is discarded.
    /// </summary>
    internal static bool WeltanoPKICryptoReVerifyUserPwd(IntPtr hCert, string msg) {
      int rc;
      if (msg == null) {
        rc = Interop.WeltanoPKICryptoReVerifyUserPwd(hCert, IntPtr.Zero);
      } else {
        byte[] msgbyte = Utf8Encode(msg);
        rc = Interop.WeltanoPKICryptoReVerifyUserPwd(hCert, msgbyte);
      }
      return rc == 1;
    }

    internal static byte[] WeltanoPKICryptoGenerateKey(IntPtr hDevice, int algo, int keyLen) {
      // The output buffer of keyLen bytes is allocated before the native call, which fills it. For
      // example, keyLen 16 yields a 16-byte key. An allocation failure throws with code 0 because
      // there is no native code to report.
      IntPtr key = Interop.WeltanoPKICryptoAllocMemory(keyLen);
      if (key == IntPtr.Zero) {
        throw new PkiException(0, "WeltanoPKICryptoAllocMemory fail");
      }
      int rc = Interop.WeltanoPKICryptoGenerateKey(hDevice, algo, keyLen, key);
      if (rc != 1) {
        // The try/finally below is not yet entered, so the buffer must be freed here or it would
        // leak when generation fails.
        Interop.WeltanoPKICryptoFreeMemory(key);
        throw new PkiException(rc, "WeltanoPKICryptoGenerateKey fail");
      }

      try {
        return GetByteArray(key, keyLen);
      } finally {
        Interop.WeltanoPKICryptoFreeMemory(key);
      }
    }

    //crypto cipher
    internal static CcmParam ToCcmParam(int tLen, byte[] nonce, byte[] aData, long p) {
      // The nonce goes into a fixed 256-byte inline buffer, and nonceLen records its real size. A
      // 12-byte nonce gives nonceLen 12 with bytes 12 to 255 left zero. A nonce longer than 256
      // bytes makes Array.Copy throw.
      CcmParam param = new CcmParam();
      param.tLen = tLen;
      param.nonceLen = nonce.Length;
      param.nonce = new byte[256];
      Array.Copy(nonce, param.nonce, nonce.Length);
      if (aData == null) {
        param.adata = IntPtr.Zero;
        param.adataLen = 0;
      } else {
        param.adataLen = aData.Length;
        // Additional data is copied into native memory that the returned struct now owns. The
        // caller must release it with FreeCCMParam.
        param.adata = Interop.WeltanoPKICryptoAllocMemory(param.adataLen);
        if (param.adata == IntPtr.Zero) {
          throw new PkiException(0, "WeltanoPKICryptoAllocMemory fail");
        }
        Marshal.Copy(aData, 0, param.adata, aData.Length);
      }
      param.DataLength = p;
      param.reserve = IntPtr.Zero;

      return param;
    }

    internal static GcmParam ToGcmParam(int tLen, byte[] iv, byte[] aad) {
      // The IV is always copied into native memory. AAD is copied only when given, and null AAD
      // becomes a zero pointer with length 0. Both allocations belong to the returned struct until
      // FreeGCMParam.
      GcmParam param = new GcmParam();
      param.tLen = tLen;
      param.ivLen = iv.Length;
      param.Iv = Interop.WeltanoPKICryptoAllocMemory(param.ivLen);
      if (param.Iv == IntPtr.Zero) {
        throw new PkiException(0, "WeltanoPKICryptoAllocMemory fail");
      }
      Marshal.Copy(iv, 0, param.Iv, iv.Length);

      if (aad == null) {
        param.Aad = IntPtr.Zero;
        param.aadLen = 0;
      } else {
        param.aadLen = aad.Length;
        param.Aad = Interop.WeltanoPKICryptoAllocMemory(aad.Length);
        if (param.Aad == IntPtr.Zero) {
          // The IV is already allocated, so it is freed before throwing. Otherwise it would leak,
          // because the caller never receives the struct.
          Interop.WeltanoPKICryptoFreeMemory(param.Iv);
          throw new PkiException(0, "WeltanoPKICryptoAllocMemory fail");
        }
        Marshal.Copy(aad, 0, param.Aad, aad.Length);
      }

      return param;
    }

    internal static ZUCParam ToZUCParam(int count, int bearer, int direction, int unusedBits) {
      // Only copies the four values into the struct, with no checks and no native memory.
      ZUCParam param = new ZUCParam();
      param.count = count;
      param.bearer = bearer;
      param.direction = direction;
      param.unusedBits = unusedBits;

      return param;
    }

    internal static IntPtr WeltanoPKICryptoNewCipherZUC(Device device, bool enc, int algo, byte[] key, ZUCParam param) {
      // Without a device, the Get variant creates the cipher from the key alone. With a device,
      // the New variant binds it to device.Handle. In both cases the returned handle is not
      // checked, and a null key throws at key.Length.
      if (device == null) {
        return Interop.WeltanoPKICryptoGetCipherZUC(enc ? 1 : 0, algo, key, key.Length, ref param);
      }
      return Interop.WeltanoPKICryptoNewCipherZUC(device.Handle, enc ? 1 : 0, algo, key, key.Length, ref param);
    }

    internal static IntPtr WeltanoPKICryptoNewCipherGCM(Device device, bool enc, int algo, byte[] key, GcmParam param) {
      // Same device-or-none dispatch as ZUC. The GcmParam must still hold live IV and AAD pointers
      // when it is passed here.
      if (device == null) {
        return Interop.WeltanoPKICryptoGetCipherGCM(enc ? 1 : 0, algo, key, key.Length, ref param);
      }
      return Interop.WeltanoPKICryptoNewCipherGCM(device.Handle, enc ? 1 : 0, algo, key, key.Length, ref param);
    }

    internal static IntPtr WeltanoPKICryptoNewCipherCCM(Device device, bool enc, int algo, byte[] key, CcmParam param) {
      // Same dispatch for CCM. The adata pointer inside param must not have been freed yet.
      if (device == null) {
        return Interop.WeltanoPKICryptoGetCipherCCM(enc ? 1 : 0, algo, key, key.Length, ref param);
      }
      return Interop.WeltanoPKICryptoNewCipherCCM(device.Handle, enc ? 1 : 0, algo, key, key.Length, ref param);
    }

    internal static IntPtr WeltanoPKICryptoImportKeyAndNewCipherCcmMode(IntPtr hKeypair, int pubkeyencalgo, byte[] enckey, bool enc, int algo, CcmParam param) {
      IntPtr cipher = IntPtr.Zero;
      // Passes IntPtr.Zero as the third native argument, like the RC2 import. Failure gives
      // IntPtr.Zero and loses the return code.
      int rc = Interop.WeltanoPKICryptoImportKeyAndNewCipherCcmMode(hKeypair, pubkeyencalgo, IntPtr.Zero, enckey, enckey.Length, enc ? 1 : 0, algo, ref param, out cipher);
      if (rc != 1) {
        return IntPtr.Zero;
      }
      return cipher;
    }

    internal static IntPtr WeltanoPKICryptoImportKeyAndNewCipherGcmMode(IntPtr hKeypair, int pubkeyencalgo, byte[] enckey, bool enc, int algo, GcmParam param) {
      IntPtr cipher = IntPtr.Zero;
      // Same import pattern as CCM, with GCM parameters.
      int rc = Interop.WeltanoPKICryptoImportKeyAndNewCipherGcmMode(hKeypair, pubkeyencalgo, IntPtr.Zero, enckey, enckey.Length, enc ? 1 : 0, algo, ref param, out cipher);
      if (rc != 1) {
        return IntPtr.Zero;
      }
      return cipher;
    }

    internal static IntPtr WeltanoPKICryptoImportKeyAndNewCipherZUC(IntPtr hKeypair, int pubkeyencalgo, byte[] enckey, bool enc, int algo, ZUCParam param) {
      IntPtr cipher = IntPtr.Zero;
      // Same import pattern, with ZUC parameters.
      int rc = Interop.WeltanoPKICryptoImportKeyAndNewCipherZUC(hKeypair, pubkeyencalgo, IntPtr.Zero, enckey, enckey.Length, enc ? 1 : 0, algo, ref param, out cipher);
      if (rc != 1) {
        return IntPtr.Zero;
      }
      return cipher;
    }


    internal static void FreeCCMParam(CcmParam param) {
      // Only adata is native memory; the nonce is a managed array. A struct built with null
      // additional data holds a zero pointer, which is skipped.
      if (param.adata != IntPtr.Zero) {
        Interop.WeltanoPKICryptoFreeMemory(param.adata);
      }
    }

    internal static void FreeGCMParam(GcmParam param) {
      // Each pointer is freed only when it is not zero, so a struct built with null AAD releases
      // just the IV.
      if (param.Iv != IntPtr.Zero) {
        Interop.WeltanoPKICryptoFreeMemory(param.Iv);
      }
      if (param.Aad != IntPtr.Zero) {
        Interop.WeltanoPKICryptoFreeMemory(param.Aad);
      }
    }

    internal static byte[] WeltanoPKICryptoCipher(IntPtr hCipher, byte[] inData, int offset, int len) {
      byte[] tmpData;
      // A non-zero offset copies the slice so native code can read from index 0. For example,
      // offset 4 and len 32 copies inData[4..35].
      if (offset != 0) {
        tmpData = new byte[len];
        Array.Copy(inData, offset, tmpData, 0, len);
        inData = tmpData;
      }
      long outLen;
      int rc;
      // First pass with no output buffer and 0 capacity, only to learn the required output length.
      rc = Interop.WeltanoPKICryptoCipher(hCipher, inData, len, IntPtr.Zero, 0, out outLen);
      if (rc != 1) {
        throw new PkiException(rc, "WeltanoPKICryptoCipher Fail");
      }
      // The native length is a long, but the allocator and managed arrays take int, so larger
      // sizes are rejected before the cast.
      if (outLen > Int32.MaxValue) {
        throw new PkiException(0, "length too big");
      }

      IntPtr outData = Interop.WeltanoPKICryptoAllocMemory((int)outLen);
      if (outData == IntPtr.Zero) {
        throw new PkiException(0, "WeltanoPKICryptoAllocMemory fail");
      }

      // Second pass: outLen is sent as the buffer capacity and receives the bytes actually
      // written. The result is sized by this final value, which may be smaller than the first
      // estimate.
      rc = Interop.WeltanoPKICryptoCipher(hCipher, inData, len, outData, outLen, out outLen);
      if (rc != 1) {
        // Freed here because the try/finally that normally frees outData has not started yet.
        Interop.WeltanoPKICryptoFreeMemory(outData);
        throw new PkiException(rc, "WeltanoPKICryptoCipher Fail");
      }

      try {
        return GetByteArray(outData, (int)outLen);
      } finally {
        Interop.WeltanoPKICryptoFreeMemory(outData);
      }
    }

    //cert verify
    internal static void WeltanoPKICertVerifySetParam(IntPtr hCertVerify, string param) {
      // Sends a UTF-8 parameter string to the verifier. Any return code other than 1 throws.
      byte[] paramByte = Utf8Encode(param);
      int rc = Interop.WeltanoPKICertVerifySetParam(hCertVerify, paramByte);
      if (rc != 1) {
        throw new PkiException(rc, "WeltanoPKICertVerifySetParam fail");
      }
    }

    internal static void WeltanoPKICertVerifySetVerifyTime(IntPtr hCertVerify, string verifyTime) {
      // The verification time string goes to native code as UTF-8 bytes. Its format is checked
      // there, and a rejected value throws here.
      byte[] verifyTimeByte = Utf8Encode(verifyTime);
      int rc = Interop.WeltanoPKICertVerifySetVerifyTime(hCertVerify, verifyTimeByte);
      if (rc != 1) {
        throw new PkiException(rc, "WeltanoPKICertVerifySetVerifyTime fail");
      }
    }

    internal static void WeltanoPKICertVerifyAddIgnoreExtension(IntPtr hCertVerify, string oid) {
      // Adds one extension identifier, as UTF-8, to the verifier's ignore list. Failure throws.
      byte[] oidByte = Utf8Encode(oid);
      int rc = Interop.WeltanoPKICertVerifyAddIgnoreExtension(hCertVerify, oidByte);
      if (rc != 1) {
        throw new PkiException(rc, "WeltanoPKICertVerifyAddIgnoreExtension fail");
      }
    }

    internal static void WeltanoPKICertVerifyAddCRL(IntPtr hCertVerify, byte[] crl, int offset, int len) {
      int rc;
      // Same slice rule as the cipher call: offset 0 passes the array directly, and any other
      // offset copies len bytes first.
      if (offset == 0) {
        rc = Interop.WeltanoPKICertVerifyAddCRL(hCertVerify, crl, len);
      } else {
        byte[] tmpData = new byte[len];
        Array.Copy(crl, offset, tmpData, 0, len);
        rc = Interop.WeltanoPKICertVerifyAddCRL(hCertVerify, tmpData, len);
      }
      if (rc != 1) {
        throw new PkiException(rc, "WeltanoPKICertVerifyAddCRL Fail");
      }
    }

    internal static void WeltanoPKICertVerifyAddOCSP(IntPtr hCertVerify, Certificate cert, byte[] ocsp, int offset, int len) {
      IntPtr certHandle;
      // A null certificate is passed as a zero handle, so the OCSP data is added without a
      // specific certificate.
      if (cert == null) {
        certHandle = IntPtr.Zero;
      } else {
        certHandle = cert.Handle;
      }

      int rc;
      if (offset == 0) {
        rc = Interop.WeltanoPKICertVerifyAddOCSP(hCertVerify, certHandle, ocsp, len);
      } else {
        byte[] tmpData = new byte[len];
        Array.Copy(ocsp, offset, tmpData, 0, len);
        rc = Interop.WeltanoPKICertVerifyAddOCSP(hCertVerify, certHandle, tmpData, len);
      }
      if (rc != 1) {
        throw new PkiException(rc, "WeltanoPKICertVerifyAddOCSP Fail");
      }
    }

    internal static IntPtr[] WeltanoPKICertVerifyGetCertPath(IntPtr hCertVerify) {
      IntPtr certs;
      int count;
      // Uses the same ownership rules as the SignedData certificate getter. The caller owns each
      // returned handle, the native array is freed, and null is returned on failure.
      int rc = Interop.WeltanoPKICertVerifyGetCertPath(hCertVerify, out certs, out count);
      if (rc != 1) {
        return null;
      }

      try {
        IntPtr[] ret;
        try {
          ret = new IntPtr[count];
          for (int i = 0; i < count; i++) {
            int offset = i * Marshal.SizeOf(typeof(IntPtr));
            ret[i] = Marshal.ReadIntPtr(certs, offset);
          }
          return ret;
        } catch (Exception) {
          for (int i = 0; i < count; i++) {
            int offset = i * Marshal.SizeOf(typeof(IntPtr));
            IntPtr cert = Marshal.ReadIntPtr(certs, offset);
            Interop.WeltanoPKICertFreeCert(cert);
          }
          throw;
        }
      } finally {
        Interop.WeltanoPKICryptoFreeMemory(certs);
      }
    }

    internal static string[] WeltanoPKICertVerifyGetAuthPolicySet(IntPtr hCertVerify) {
      IntPtr policySet;
      int count;
      // Returns null on failure. On success, decoding happens in try and freeing in finally, so
      // the native strings are released even if a decode throws.
      int rc = Interop.WeltanoPKICertVerifyGetAuthPolicySet(hCertVerify, out policySet, out count);
      if (rc != 1) {
        return null;
      }
      try {
        return GetPolicySet(policySet, count);
      } finally {
        FreePolicySet(policySet, count);
      }
    }

    private static string[] GetPolicySet(IntPtr policySet, int count) {
      // The native set is an array of count pointers, each to a UTF-8 identifier string decoded
      // into one managed string.
      string[] ret = new string[count];
      for (int i = 0; i < count; i++) {
        int offset = i * Marshal.SizeOf(typeof(IntPtr));
        IntPtr oid = Marshal.ReadIntPtr(policySet, offset);
        ret[i] = GetUtf8String(oid);
      }
      return ret;
    }

    private static void FreePolicySet(IntPtr policySet, int count) {
      // Each string is freed before the outer array, because their addresses are read from that
      // array.
      for (int i = 0; i < count; i++) {
        int offset = i * Marshal.SizeOf(typeof(IntPtr));
        IntPtr oid = Marshal.ReadIntPtr(policySet, offset);
        Interop.WeltanoPKICryptoFreeMemory(oid);
      }
      Interop.WeltanoPKICryptoFreeMemory(policySet);
    }

    internal static string[] WeltanoPKICertVerifyGetUserPolicySet(IntPtr hCertVerify) {
      IntPtr policySet;
      int count;
      // Same as the authority policy getter, for the user policy set.
      int rc = Interop.WeltanoPKICertVerifyGetUserPolicySet(hCertVerify, out policySet, out count);
      if (rc != 1) {
        return null;
      }
      try {
        return GetPolicySet(policySet, count);
      } finally {
        FreePolicySet(policySet, count);
      }
    }

    //common algorithm
    internal static int WeltanoPKIGetDerEncodeLength(byte[] buf, int offset, int len) {
      // Returns the length the native routine reports for the given bytes. The slice is copied
      // when the offset is not zero, and either branch throws on failure.
      int retLen;
      int rc;
      if (offset == 0) {
        rc = Interop.WeltanoPKIGetDerEncodeLength(buf, len, out retLen);
        if (rc != 1) {
          throw new PkiException(rc, "WeltanoPKIGetDerEncodeLength Fail");
        }
      } else {
        byte[] tmpData = new byte[len];
        Array.Copy(buf, offset, tmpData, 0, len);
        rc = Interop.WeltanoPKIGetDerEncodeLength(tmpData, len, out retLen);
        if (rc != 1) {
          throw new PkiException(rc, "WeltanoPKIGetDerEncodeLength Fail");
        }
      }
      return retLen;
    }

    internal static byte[] WeltanoPKIEncodeSetOf(byte[][] items) {
      IntPtr encodeSetOf = IntPtr.Zero;
      int count = items.Length;
      // Each item becomes a native pointer, and its length comes from ToLengthArray. The finally
      // block frees every item pointer and the encoded output, whether encoding succeeds or
      // throws.
      IntPtr[] itemsArray = ToIntPtrArray(items);

      try {
        int len;
        int rc = Interop.WeltanoPKIEncodeSetOf(itemsArray, ToLengthArray(items), count, out encodeSetOf, out len);
        if (rc != 1) {
          // Cleared before throwing, so the finally block passes a zero pointer instead of
          // whatever the failed call left in the out value.
          encodeSetOf = IntPtr.Zero;
          throw new PkiException(rc, "WeltanoPKIEncodeSetOf Fail");
        }
        return GetByteArray(encodeSetOf, len);
      } finally {
        for (int i = 0; i < count; i++) {
          Interop.WeltanoPKICryptoFreeMemory(itemsArray[i]);
        }
        Interop.WeltanoPKICryptoFreeMemory(encodeSetOf);
      }
    }

    /// <summary>
    /// The caller supplies lengths and count. count limits both the native call and the loop that
    /// frees item pointers.
    /// </summary>
    internal static byte[] WeltanoPKIEncodeSetOf(byte[][] items, int[] itemsLen, int count) {
      IntPtr encodeSetOf = IntPtr.Zero;
      IntPtr[] itemsArray = ToIntPtrArray(items);

      try {
        int len;
        int rc = Interop.WeltanoPKIEncodeSetOf(itemsArray, itemsLen, count, out encodeSetOf, out len);
        if (rc != 1) {
          encodeSetOf = IntPtr.Zero;
          throw new PkiException(rc, "WeltanoPKIEncodeSetOf Fail");
        }
        return GetByteArray(encodeSetOf, len);
      } finally {
        for (int i = 0; i < count; i++) {
          Interop.WeltanoPKICryptoFreeMemory(itemsArray[i]);
        }
        Interop.WeltanoPKICryptoFreeMemory(encodeSetOf);
      }
    }

    internal static byte[] WeltanoPKIEncodeSetOf() {
      IntPtr encodeSetOf;
      int len;
      int rc;
      // Encodes an empty set by passing null item and length arrays with count 0.
      rc = Interop.WeltanoPKIEncodeSetOf(IntPtr.Zero, IntPtr.Zero, 0, out encodeSetOf, out len);
      if (rc != 1) {
        throw new PkiException(rc, "WeltanoPKIEncodeSetOf Fail");
      }

      try {
        return GetByteArray(encodeSetOf, len);
      } finally {
        Interop.WeltanoPKICryptoFreeMemory(encodeSetOf);
      }
    }

    internal static byte[] WeltanoPKIKeyWrap(int algo, bool isHmacKey, byte[] kek, byte[] cek) {
      IntPtr keywrap;
      int len;
      // The third argument is a zero pointer, and the HMAC flag goes as 1 or 0. The wrapped output
      // is native memory, copied and then freed.
      int rc = Interop.WeltanoPKIKeyWrap(algo, isHmacKey ? 1 : 0, IntPtr.Zero, kek, kek.Length, cek, cek.Length, out keywrap, out len);
      if (rc != 1) {
        throw new PkiException(rc, "WeltanoPKIKeyWrap Fail");
      }

      try {
        return GetByteArray(keywrap, len);
      } finally {
        Interop.WeltanoPKICryptoFreeMemory(keywrap);
      }
    }

    internal static byte[] WeltanoPKIKeyWrapRC2(int algo, bool isHmacKey, int effBits, byte[] kek, byte[] cek) {
      IntPtr keywrap;
      int len;
      // effBits is passed by reference, but only this method's local copy is affected. Anything
      // the native side writes back is not returned to the caller.
      int rc = Interop.WeltanoPKIKeyWrapRC2(algo, isHmacKey ? 1 : 0, ref effBits, kek, kek.Length, cek, cek.Length, out keywrap, out len);
      if (rc != 1) {
        throw new PkiException(rc, "WeltanoPKIKeyWrap Fail");
      }

      try {
        return GetByteArray(keywrap, len);
      } finally {
        Interop.WeltanoPKICryptoFreeMemory(keywrap);
      }
    }

    internal static byte[] WeltanoPKIKeyUnwrap(int algo, bool isHmacKey, byte[] kek, byte[] keywrap) {
      IntPtr cek;
      int len;
      // The reverse of WeltanoPKIKeyWrap: unwraps with the same zero third argument, then copies
      // and frees the recovered key.
      int rc = Interop.WeltanoPKIKeyUnwrap(algo, isHmacKey ? 1 : 0, IntPtr.Zero, kek, kek.Length, keywrap, keywrap.Length, out cek, out len);
      if (rc != 1) {
        throw new PkiException(rc, "WeltanoPKIKeyUnwrap Fail");
      }
      try {
        return GetByteArray(cek, len);
      } finally {
        Interop.WeltanoPKICryptoFreeMemory(cek);
      }
    }

    internal static byte[] WeltanoPKIKeyUnwrapRC2(int algo, bool isHmacKey, int effBits, byte[] kek, byte[] keywrap) {
      IntPtr cek;
      int len;
      // Same by-reference effBits handling as the RC2 wrap.
      int rc = Interop.WeltanoPKIKeyUnwrapRC2(algo, isHmacKey ? 1 : 0, ref effBits, kek, kek.Length, keywrap, keywrap.Length, out cek, out len);
      if (rc != 1) {
        throw new PkiException(rc, "WeltanoPKIKeyUnwrap Fail");
      }
      try {
        return GetByteArray(cek, len);
      } finally {
        Interop.WeltanoPKICryptoFreeMemory(cek);
      }
    }

    internal static void WeltanoPKIMsgSignedDataAddCRL(IntPtr hSignedData, byte[] crl, int offset, int len) {
      int rc;
      // Same slice rule as the verifier CRL call. Either branch throws on a return code other than
      // 1.
      if (offset == 0) {
        rc = Interop.WeltanoPKIMsgSignedDataAddCRL(hSignedData, crl, len);
        if (rc != 1) {
          throw new PkiException(rc, "WeltanoPKIMsgSignedDataAddCRL Fail");
        }
      } else {
        byte[] tmpData = new byte[len];
        Array.Copy(crl, offset, tmpData, 0, len);
        rc = Interop.WeltanoPKIMsgSignedDataAddCRL(hSignedData, tmpData, len);
        if (rc != 1) {
          throw new PkiException(rc, "WeltanoPKIMsgSignedDataAddCRL Fail");
        }
      }
    }

    internal static byte[][] WeltanoPKIMsgSignedDataGetCRLs(IntPtr hSignedData) {
      IntPtr crls = IntPtr.Zero;
      IntPtr lens = IntPtr.Zero;
      int count;
      int rc;
      // Unlike the certificate getter, failure throws here. Success returns two parallel native
      // arrays: crls holds pointer-sized entries and lens holds 4-byte ints.
      rc = Interop.WeltanoPKIMsgSignedDataGetCRLs(hSignedData, out crls, out lens, out count);
      if (rc != 1) {
        throw new PkiException(rc, "WeltanoPKIMsgSignedDataGetCRLs Fail");
      }

      try {
        // A zero crls pointer returns null, and the finally block still frees lens if it is not
        // zero.
        if (crls == IntPtr.Zero) {
          return null;
        }
        byte[][] ret = new byte[count][];
        for (int i = 0; i < count; i++) {
          // Lengths sit at 4-byte steps, and pointers at pointer-sized steps. For example, i 2 on
          // 64-bit reads its length at offset 8 and its CRL pointer at offset 16.
          int offset = i * 4;
          int len = Marshal.ReadInt32(lens, offset);

          offset = i * Marshal.SizeOf(typeof(IntPtr));
          IntPtr crl = Marshal.ReadIntPtr(crls, offset);
          ret[i] = new byte[len];
          Marshal.Copy(crl, ret[i], 0, len);
        }
        return ret;
      } finally {
        // Each CRL buffer is freed, then the pointer array, then the length array. This runs in
        // finally even if a copy threw partway.
        if (crls != IntPtr.Zero) {
          for (int i = 0; i < count; i++) {
            int offset = i * Marshal.SizeOf(typeof(IntPtr));
            IntPtr crl = Marshal.ReadIntPtr(crls, offset);
            Interop.WeltanoPKICryptoFreeMemory(crl);
          }
          Interop.WeltanoPKICryptoFreeMemory(crls);
        }
        if (lens != IntPtr.Zero) {
          Interop.WeltanoPKICryptoFreeMemory(lens);
        }
      }
    }
  }
}
