/*
 * Defines the integer algorithm codes and the native parameter blocks that the Pki layer uses for
 * cryptographic calls. Algorithm groups each family of codes as constants: symmetric ciphers,
 * hashes, MACs, public-key types, signatures, key agreement, envelopes, MGF, JWS and JWE. Some
 * families sit in separate bit fields, while others are small sequential numbers that overlap
 * across families. The internal structs are laid out for marshaling to unmanaged code. Each pairs
 * native pointers (nint) with length fields or embeds fixed-size byte arrays, so field order,
 * field widths and array sizes decide the offsets the native side reads.
 */
using System;
using System.Runtime.InteropServices;

namespace Weltano.Pki
{
    /// <summary>
    /// ComVisible(false) keeps these constants out of COM type export. Because they are const,
    /// their values are copied into calling assemblies at compile time, so changing a value needs
    /// those callers rebuilt.
    /// </summary>
    [ComVisible(false)]
    public static class Algorithm
    {
        /// <summary>
        /// Symmetric cipher codes step by 0x00400000, which is an index shifted left by 22. For
        /// example, 0x00400000 &gt;&gt; 22 = 1 for DesEcb and 0x09C00000 &gt;&gt; 22 = 39 for
        /// Sm4Ff3. This field does not overlap the hash, MAC, asymmetric encryption or key
        /// agreement bits below.
        /// </summary>
        public const int EncryptAlgorithmDesEcb                 = 0x00400000;
        public const int EncryptAlgorithmDesCbc                 = 0x00800000;
        public const int EncryptAlgorithm3desEcb                = 0x00C00000;
        public const int EncryptAlgorithm3desCbc                = 0x01000000;
        public const int EncryptAlgorithm3desCtr                = 0x01400000;
        public const int EncryptAlgorithmArc4                   = 0x01800000;
        public const int EncryptAlgorithmRc2Ecb                 = 0x01C00000;
        public const int EncryptAlgorithmRc2Cbc                 = 0x02000000;
        public const int EncryptAlgorithmAesEcb                 = 0x02400000;
        public const int EncryptAlgorithmAesCbc                 = 0x02800000;
        public const int EncryptAlgorithmAesCtr                 = 0x02C00000;
        public const int EncryptAlgorithmSsf33Ecb               = 0x03000000;
        public const int EncryptAlgorithmSsf33Cbc               = 0x03400000;
        public const int EncryptAlgorithmSsf33Ctr               = 0x03800000;
        public const int EncryptAlgorithmSm1Ecb                 = 0x03C00000;
        public const int EncryptAlgorithmSm1Cbc                 = 0x04000000;
        public const int EncryptAlgorithmSm1Ctr                 = 0x04400000;
        /// <summary>
        /// The Sms4 and Sm4 names are aliases with identical values (0x04800000, 0x04C00000 and
        /// 0x05000000), so code comparing values cannot tell which name was used.
        /// </summary>
        public const int EncryptAlgorithmSms4Ecb                = 0x04800000;
        public const int EncryptAlgorithmSms4Cbc                = 0x04C00000;
        public const int EncryptAlgorithmSms4Ctr                = 0x05000000;
        public const int EncryptAlgorithmSm4Ecb                 = 0x04800000;
        public const int EncryptAlgorithmSm4Cbc                 = 0x04C00000;
        public const int EncryptAlgorithmSm4Ctr                 = 0x05000000;
        public const int EncryptAlgorithmZUC                    = 0x05800000;
        public const int EncryptAlgorithmZUCBase                = 0x05C00000;
        public const int EncryptAlgorithmAesCcm                 = 0x06000000;
        public const int EncryptAlgorithmSm4Ccm                 = 0x06400000;
        public const int EncryptAlgorithmAesGcm                 = 0x06800000;
        public const int EncryptAlgorithmAesXts                 = 0x06C00000;
        public const int EncryptAlgorithmAesCfb                 = 0x07000000;
        public const int EncryptAlgorithmSm1Cfb                 = 0x07400000;
        public const int EncryptAlgorithmSm4Cfb                 = 0x07800000;
        public const int EncryptAlgorithmAesOfb                 = 0x07C00000;
        public const int EncryptAlgorithmSm1Ofb                 = 0x08000000;
        public const int EncryptAlgorithmSm4Ofb                 = 0x08400000;
        public const int EncryptAlgorithmAesBc                  = 0x08800000;
        public const int EncryptAlgorithmAesOfbnlf              = 0x08C00000;
        public const int EncryptAlgorithmAesFf1                 = 0x09000000;
        public const int EncryptAlgorithmSm4Ff1                 = 0x09400000;
        public const int EncryptAlgorithmAesFf3                 = 0x09800000;
        public const int EncryptAlgorithmSm4Ff3                 = 0x09C00000;

        /// <summary>
        /// Hash codes are an index times 0x1000, held in bits 12 to 15. Md5 is 1 &lt;&lt; 12 =
        /// 0x1000 and Sha3_512 is 13 &lt;&lt; 12 = 0xD000.
        /// </summary>
        public const int HashAlgorithmMd5                      = 0x00001000;
        public const int HashAlgorithmSha1                     = 0x00002000;
        public const int HashAlgorithmSha224                   = 0x00003000;
        public const int HashAlgorithmSha256                   = 0x00004000;
        public const int HashAlgorithmSha384                   = 0x00005000;
        public const int HashAlgorithmSha512                   = 0x00006000;
        public const int HashAlgorithmSm3                      = 0x00007000;
        public const int HashAlgorithmSha512_224               = 0x00008000;
        public const int HashAlgorithmSha512_256               = 0x00009000;
        public const int HashAlgorithmSha3_224                 = 0x0000A000;
        public const int HashAlgorithmSha3_256                 = 0x0000B000;
        public const int HashAlgorithmSha3_384                 = 0x0000C000;
        public const int HashAlgorithmSha3_512                 = 0x0000D000;

        /// <summary>
        /// Plain public-key types are 1 to 4, and the restricted variants add 16 or 32 to a base
        /// type. For example, RsaOnlyOaep is 17 = 16 + Rsa (1) and EccOnlyEcmqv is 36 = 32 + Ecc
        /// (4). Masking any of these values with 0xF gives back the base type.
        /// </summary>
        public const int PublicKeyAlgorithmRsa                  = 1;
        public const int PublicKeyAlgorithmDsa                  = 2;
        public const int PublicKeyAlgorithmDh                   = 3;
        public const int PublicKeyAlgorithmEcc                  = 4;
        public const int PublicKeyAlgorithmRsaOnlyOaep          = 17;
        public const int PublicKeyAlgorithmRsaOnlyPss           = 33;
        public const int PublicKeyAlgorithmEccOnlyEcdh          = 20;
        public const int PublicKeyAlgorithmEccOnlyEcmqv         = 36;


        /// <summary>
        /// Asymmetric encryption codes occupy bits 4 to 6 (0x10 through 0x50). This keeps them
        /// below the hash nibble and clear of the symmetric and MAC fields.
        /// </summary>
        public const int EncryptAlgorithmRsaPkcs1V1_5Enc        = 0x00000010;
        public const int EncryptAlgorithmRsaPkcs1Oaep           = 0x00000020;
        public const int EncryptAlgorithmRsaRawEnc              = 0x00000030;
        public const int EncryptAlgorithmSm2Enc                 = 0x00000040;
        public const int EncryptAlgorithmEcies                  = 0x00000050;


        /// <summary>
        /// MAC codes sit in bits 17 to 21, between the hash nibble and the symmetric cipher field,
        /// and most of them step by 0x20000.
        /// </summary>
        public const int MacAlgorithmHmacMd5                       = 0x00020000;
        public const int MacAlgorithmHmacSha1                      = 0x00040000;
        public const int MacAlgorithmHmacSha224                    = 0x00060000;
        public const int MacAlgorithmHmacSha256                    = 0x00080000;
        public const int MacAlgorithmHmacSha384                    = 0x000A0000;
        public const int MacAlgorithmHmacSha512                    = 0x000C0000;
        public const int MacAlgorithmSsl3Md5Mac                    = 0x000E0000;
        public const int MacAlgorithmHmacSm3                       = 0x00100000;
        public const int MacAlgorithmSsl3Sha1Mac                   = 0x00120000;
        public const int MacAlgorithmHmacSha512_224                = 0x00140000;
        public const int MacAlgorithmHmacSha512_256                = 0x00180000;
        public const int MacAlgorithmZUCMac                        = 0x001A0000;
        public const int MacAlgorithmAesCmac                       = 0x001C0000;
        public const int MacAlgorithm3DesCmac                      = 0x001E0000;
        public const int MacAlgorithmSm4Cmac                       = 0x00200000;
        public const int MacAlgorithmAesGmac                       = 0x00220000;
        public const int MacAlgorithmHmacSha3_224                  = 0x00240000;
        public const int MacAlgorithmHmacSha3_256                  = 0x00280000;
        public const int MacAlgorithmHmacSha3_384                  = 0x002A0000;
        public const int MacAlgorithmHmacSha3_512                  = 0x002C0000;

        /// <summary>
        /// Signature codes are plain sequential numbers from 0x1 up to 0x2D. They therefore share
        /// values with other families: Md5withRsa (0x1) equals PublicKeyAlgorithmRsa and
        /// MgfAlgorithmPkcs1Mgf1Sha1, so a value alone does not reveal its family.
        /// </summary>
        public const int SignatureAlgorithmMd5withRsa                = 0x1;
        public const int SignatureAlgorithmSha1withRsa               = 0x2;
        public const int SignatureAlgorithmSha224withRsa             = 0x3;
        public const int SignatureAlgorithmSha256withRsa             = 0x4;
        public const int SignatureAlgorithmSha384withRsa             = 0x5;
        public const int SignatureAlgorithmSha512withRsa             = 0x6;

        /// <summary>
        /// The NoHashId variants 0x7 to 0xC follow the same hash order as 0x1 to 0x6, offset by 6.
        /// For example, Sha256withRsa 0x4 + 6 = 0xA, which is Sha256withRsaNoHashId.
        /// </summary>
        public const int SignatureAlgorithmMd5withRsaNoHashId        = 0x7;
        public const int SignatureAlgorithmSha1withRsaNoHashId       = 0x8;
        public const int SignatureAlgorithmSha224withRsaNoHashId     = 0x9;
        public const int SignatureAlgorithmSha256withRsaNoHashId     = 0xA;
        public const int SignatureAlgorithmSha384withRsaNoHashId     = 0xB;
        public const int SignatureAlgorithmSha512withRsaNoHashId     = 0xC;

        public const int SignatureAlgorithmDsawithSha1               = 0xD;
        public const int SignatureAlgorithmDsawithSha224             = 0xE;
        public const int SignatureAlgorithmDsawithSha256             = 0xF;

        public const int SignatureAlgorithmEcdsawithSha1             = 0x10;
        public const int SignatureAlgorithmEcdsawithSha224           = 0x11;
        public const int SignatureAlgorithmEcdsawithSha256           = 0x12;
        public const int SignatureAlgorithmEcdsawithSha384           = 0x13;
        public const int SignatureAlgorithmEcdsawithSha512           = 0x14;

        public const int SignatureAlgorithmSslRsa                    = 0x15;
        public const int SignatureAlgorithmRsaPss                    = 0x16;
        public const int SignatureAlgorithmEcdsawithSm3              = 0x17;
        public const int SignatureAlgorithmSm3withRsaNoHashId        = 0x18;
        public const int SignatureAlgorithmSm3withSm2                = 0x19;

        public const int SignatureAlgorithmSha1withSm2               = 0x1A;
        public const int SignatureAlgorithmSha224withSm2             = 0x1B;
        public const int SignatureAlgorithmSha256withSm2             = 0x1C;
        public const int SignatureAlgorithmSha384withSm2             = 0x1D;
        public const int SignatureAlgorithmSha512withSm2             = 0x1E;

        public const int SignatureAlgorithmSm3withRsa                = 0x1F;
        public const int SignatureAlgorithmRsassaPkcsV1_5            = 0x20;
        public const int SignatureAlgorithmSha512_224withRsa         = 0x22;
        public const int SignatureAlgorithmSha512_256withRsa         = 0x23;
        public const int SignatureAlgorithmSha3_224withRsa           = 0x24;
        public const int SignatureAlgorithmSha3_256withRsa           = 0x25;
        public const int SignatureAlgorithmSha3_384withRsa           = 0x26;
        public const int SignatureAlgorithmSha3_512withRsa           = 0x27;
        public const int SignatureAlgorithmEcdsawithSha3_224         = 0x28;
        public const int SignatureAlgorithmEcdsawithSha3_256         = 0x29;
        public const int SignatureAlgorithmEcdsawithSha3_384         = 0x2A;
        public const int SignatureAlgorithmEcdsawithSha3_512         = 0x2B;
        public const int SignatureAlgorithmEcdsaSignHash             = 0x2C;

        public const int SignatureAlgorithmDsaSignHash               = 0x2D;


        /// <summary>
        /// Key agreement codes use the top nibble, 1 to 6 shifted left by 28, which stays clear of
        /// every other bit field in this class. The largest value, 0x60000000, still fits in a
        /// positive int.
        /// </summary>
        public const int KeyagreementAlgorithmDh                   = 0x10000000;
        public const int KeyagreementAlgorithmMqv                  = 0x20000000;
        public const int KeyagreementAlgorithmEcdh                 = 0x30000000;
        public const int KeyagreementAlgorithmEcmqv                = 0x40000000;
        public const int KeyagreementAlgorithmSm2                  = 0x50000000;
        public const int KeyagreementAlgorithmEccdh                = 0x60000000;

        /// <summary>
        /// Envelope cipher codes are small sequential numbers unrelated to the symmetric cipher bit
        /// field above. Sms4Cbc and Sm4Cbc are aliases for 0x09.
        /// </summary>
        public const int EnvelopedDataEncryptAlgorithmDesCbc            = 0x01;
        public const int EnvelopedDataEncryptAlgorithmRc2Cbc            = 0x02;
        public const int EnvelopedDataEncryptAlgorithm3DesCbc           = 0x03;
        public const int EnvelopedDataEncryptAlgorithmAes128Cbc         = 0x04;
        public const int EnvelopedDataEncryptAlgorithmAes192Cbc         = 0x05;
        public const int EnvelopedDataEncryptAlgorithmAes256Cbc         = 0x06;
        public const int EnvelopedDataEncryptAlgorithmSsf33Cbc          = 0x07;
        public const int EnvelopedDataEncryptAlgorithmSm1Cbc            = 0x08;
        public const int EnvelopedDataEncryptAlgorithmSms4Cbc           = 0x09;
        public const int EnvelopedDataEncryptAlgorithmSm4Cbc            = 0x09;

        public const int MgfAlgorithmPkcs1Mgf1Sha1       = 0x1;
        public const int MgfAlgorithmPkcs1Mgf1Sha224     = 0x2;
        public const int MgfAlgorithmPkcs1Mgf1Sha256     = 0x3;
        public const int MgfAlgorithmPkcs1Mgf1Sha384     = 0x4;
        public const int MgfAlgorithmPkcs1Mgf1Sha512     = 0x5;
        public const int MgfAlgorithmPkcs1Mgf1Sha512_224 = 0x6;
        public const int MgfAlgorithmPkcs1Mgf1Sha512_256 = 0x7;
        public const int MgfAlgorithmPkcs1Mgf1Sha3_224   = 0x8;
        public const int MgfAlgorithmPkcs1Mgf1Sha3_256   = 0x9;
        public const int MgfAlgorithmPkcs1Mgf1Sha3_384   = 0xA;
        public const int MgfAlgorithmPkcs1Mgf1Sha3_512   = 0xB;

        /// <summary>
        /// Each JWS code has two names, a short one and a descriptive one, with the same value. For
        /// example, HS256 and HmacSha256 are both 0x01. The value 0x0D has no name here.
        /// </summary>
        public const int JWSAlgorithmHS256              = 0x01;
        public const int JWSAlgorithmHmacSha256         = 0x01;
        public const int JWSAlgorithmHS384              = 0x02;
        public const int JWSAlgorithmHmacSha384         = 0x02;
        public const int JWSAlgorithmHS512              = 0x03;
        public const int JWSAlgorithmHmacSha512         = 0x03;
        public const int JWSAlgorithmRS256              = 0x04;
        public const int JWSAlgorithmSha256withRsa      = 0x04;
        public const int JWSAlgorithmRS384              = 0x05;
        public const int JWSAlgorithmSha384withRsa      = 0x05;
        public const int JWSAlgorithmRS512              = 0x06;
        public const int JWSAlgorithmSha512withRsa      = 0x06;
        public const int JWSAlgorithmES256              = 0x07;
        public const int JWSAlgorithmEcdsawithSha256    = 0x07;
        public const int JWSAlgorithmES384              = 0x08;
        public const int JWSAlgorithmEcdsawithSha384    = 0x08;
        public const int JWSAlgorithmES512              = 0x09;
        public const int JWSAlgorithmEcdsawithSha512    = 0x09;
        public const int JWSAlgorithmPS256              = 0x0A;
        public const int JWSAlgorithmPssSha256          = 0x0A;
        public const int JWSAlgorithmPS384              = 0x0B;
        public const int JWSAlgorithmPssSha384          = 0x0B;
        public const int JWSAlgorithmPS512              = 0x0C;
        public const int JWSAlgorithmPssSha512          = 0x0C;
        public const int JWSAlgorithmSM2                = 0x0E;
        public const int JWSAlgorithmSm3withSm2         = 0x0E;
        public const int JWSAlgorithmHmacSm3            = 0x0F;

        /// <summary>
        /// The JWE content-encryption codes (0x01 to 0x07) and the key-management codes (0x01 to
        /// 0x12) reuse the same numbers. For example, Aes128CbcHmacSha256 and Rsa1_5 are both 0x01,
        /// so a value only has meaning together with the role it is used in.
        /// </summary>
        public const int JWEAlgorithmAes128CbcHmacSha256  = 0x01;
        public const int JWEAlgorithmAes192CbcHmacSha384  = 0x02;
        public const int JWEAlgorithmAes256CbcHmacSha512  = 0x03;
        public const int JWEAlgorithmAes128Gcm            = 0x04;
        public const int JWEAlgorithmAes192Gcm            = 0x05;
        public const int JWEAlgorithmAes256Gcm            = 0x06;
        public const int JWEAlgorithmSm4CbcHmacSm3        = 0x07;
        public const int JWEAlgorithmRsa1_5               = 0x01;
        public const int JWEAlgorithmRsaOaep              = 0x02;
        public const int JWEAlgorithmRsaOaep256           = 0x03;
        public const int JWEAlgorithmAes128Keywrap        = 0x04;
        public const int JWEAlgorithmAes192Keywrap        = 0x05;
        public const int JWEAlgorithmAes256Keywrap        = 0x06;
        public const int JWEAlgorithmDir                  = 0x07;
        public const int JWEAlgorithmEcdhES               = 0x08;
        public const int JWEAlgorithmEcdhESAes128Keywrap  = 0x09;
        public const int JWEAlgorithmEcdhESAes192Keywrap  = 0x0A;
        public const int JWEAlgorithmEcdhESAes256Keywrap  = 0x0B;
        public const int JWEAlgorithmAes128GcmKeywrap     = 0x0C;
        public const int JWEAlgorithmAes192GcmKeywrap     = 0x0D;
        public const int JWEAlgorithmAes256GcmKeywrap     = 0x0E;
        public const int JWEAlgorithmPbes2HmacSha256Aes128Keywrap = 0x0F;
        public const int JWEAlgorithmPbes2HmacSha384Aes192Keywrap = 0x10;
        public const int JWEAlgorithmPbes2HmacSha512Aes256Keywrap = 0x11;
        public const int JWEAlgorithmSm2                  = 0x12;

    }

    /// <summary>
    /// The struct uses default sequential layout, so fields are marshaled in declared order. The
    /// nonce is embedded inline as 256 bytes, and a shorter managed array makes marshaling fail.
    /// adata is a raw address, so the memory behind it has to stay valid while native code reads
    /// the struct. DataLength is 64-bit while the other lengths are 32-bit.
    /// </summary>
    internal struct CcmParam
    {
        public int tLen;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
        public Byte[] nonce;
        public int nonceLen;
        public nint adata;
        public int adataLen;
        public long DataLength;
        public nint reserve;
    }

    /// <summary>
    /// Iv is embedded as exactly 32 bytes after the int SegmentSize, and no length field
    /// accompanies it.
    /// </summary>
    internal struct CfbParam
    {
        public int SegmentSize;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public Byte[] Iv;
    }

    /// <summary>
    /// Iv is embedded as 256 bytes after the int bitCount, and no length field accompanies it.
    /// </summary>
    internal struct CtrParam
    {
        public int bitCount;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 256)]
        public Byte[] Iv;
    }

    /// <summary>
    /// kekoid and partyainfo are raw native pointers, so the marshaler copies only the addresses.
    /// The memory behind them, including partyainfolen bytes for partyainfo, has to stay allocated
    /// and unmoved while native code reads the struct.
    /// </summary>
    internal struct DHKDFParam
    {
        public int hashalgo;
        public nint kekoid;
        public nint partyainfo;
        public int partyainfolen;
    }

    /// <summary>
    /// sharedinfo is an address paired with the int sharedinfolen that follows it. As with the
    /// other pointer fields, only the address is marshaled, not the bytes.
    /// </summary>
    internal struct ECCKDFParam
    {
        public int hashalgo;
        public nint sharedinfo;
        public int sharedinfolen;
    }

    /// <summary>
    /// FF1 passes its tweak by pointer plus length, so the tweak size is open. FF3Param below
    /// instead embeds a fixed 8-byte tweak.
    /// </summary>
    internal struct FF1Param
    {
        public int radix;
        public nint tweak;
        public int tweakLen;
    }

    /// <summary>
    /// The tweak is copied inline as 8 bytes after radix, and a shorter managed array makes
    /// marshaling fail.
    /// </summary>
    internal struct FF3Param
    {
        public int radix;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public Byte[] tweak;
    }

    /// <summary>
    /// Unlike CcmParam, this struct carries the IV by pointer with an int length, and its aadLen is
    /// a long rather than an int. Changing any of these widths would shift the offsets of later
    /// fields as seen by native code.
    /// </summary>
    internal struct GcmParam
    {
        public int tLen;
        public nint Iv;
        public int ivLen;
        public nint Aad;
        public long aadLen;
    }

    /// <summary>
    /// Prime, Subprime and Generator are each a pointer followed by its int length. temp and
    /// reserve take up layout slots, so removing or moving them would change the struct's size and
    /// offsets.
    /// </summary>
    internal struct GenDHParam
    {
        public nint Prime;
        public int pLen;
        public nint Subprime;
        public int qLen;
        public nint Generator;
        public int gLen;
        public int temp;
        public nint reserve;
    }

    /// <summary>
    /// curve is an int code, and temp and reserve hold layout positions before the end of the
    /// struct.
    /// </summary>
    internal struct GenECCParam
    {
        public int curve;
        public int temp;
        public nint reserve;
    }

    /// <summary>
    /// PublicExponent is an address paired with eLen, and m_temp and reserve fill the remaining
    /// layout slots.
    /// </summary>
    internal struct GenRSAParam
    {
        public nint PublicExponent;
        public int eLen;
        public int m_temp;
        public nint reserve;
    }

    /// <summary>
    /// pubkeyencparam and param are untyped native pointers, so nothing in this struct fixes what
    /// they point to. pubkeyencalgo is the only plain int field.
    /// </summary>
    internal struct ImportKeyParam
    {
        public int pubkeyencalgo;
        public nint pubkeyencparam;
        public nint param;
    }
}
