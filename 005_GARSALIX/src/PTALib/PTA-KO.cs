#pragma warning disable 108 // new keyword hiding
#pragma warning disable 114 // new keyword hiding
using System;

namespace PTALib
{
    /// <summary>
    /// Each member is one bit from 2 to 128, so usages combine with OR, e.g. CERT_SIGN | CRL_SIGN =
    /// 6.
    /// </summary>
    [Flags]
    public enum KeyUsageFlags
    {
        KEY_USAGE_CRL_SIGN = 2,
        KEY_USAGE_CERT_SIGN = 4,
        KEY_USAGE_KEY_AGREEMENT = 8,
        KEY_USAGE_DATA_ENCIPHERMENT = 16,
        KEY_USAGE_KEY_ENCIPHERMENT = 32,
        KEY_USAGE_NON_REPUDIATION = 64,
        KEY_USAGE_DIGITAL_SIGNATURE = 128,
    }
}

namespace PTALib
{
    [Flags]
    public enum ConversionOption
    {
        INPUT_BASE64 = 1,
        INPUT_HEX = 2,
        OUTPUT_BASE64 = 4,
        OUTPUT_HEX = 8,
        INNER_CONTENT = 16,
        PLAINTEXT_UTF8 = 32,
        MIN_CERTSTORE = 64,
        HTML_SHOW = 128,
        /// <summary>
        /// MSG_BASE64 and MSG_HEX reuse the bits of OUTPUT_BASE64 and OUTPUT_HEX, so a value of 4
        /// passes a test for either name.
        /// </summary>
        MSG_BASE64 = 4,
        MSG_HEX = 8,
        MSG_IMAGE = 256,
        ONLY_SIGNATURE = 512,
        PARAM_FILENAME = 4096,
        PARAM_STRING = 8192,
        PARAM_P7S = 16384,
        PARAM_P7B = 32768,
        /// <summary>
        /// The mask 0xFF0000 covers every PTA_CALG value (0x10000 to 0x100000), so ANDing an option
        /// value with it leaves only the algorithm bits.
        /// </summary>
        PTA_CALG_MASK = 16711680,
        PTA_CALG_DES = 65536,
        PTA_CALG_3DES = 131072,
        PTA_CALG_AES = 262144,
        PTA_CALG_RC4 = 524288,
        PTA_CALG_SM4 = 1048576,
        /// <summary>
        /// Equals int.MinValue, the sign bit, which no other member uses.
        /// </summary>
        FUNCOPT_NOALERT = -2147483648,
        FUNCOPT_DEFAULT = 0,
    }
}

namespace PTALib
{
    /// <summary>
    /// Not a flags enum: the values 0 to 2 are alternatives, and only one is chosen at a time.
    /// </summary>
    public enum CertEncoding
    {
        CERT_ENCODE_DER = 0,
        CERT_ENCODE_PEM = 1,
        CERT_ENCODE_BASE64 = 2,
    }
}

namespace PTALib
{
    [Flags]
    public enum Pkcs12ExportOption
    {
        EXPORT_CHAIN = 1,
        EXPORT_DISABLE = 2,
        EXPORT_DELETE = 4,
    }
}
