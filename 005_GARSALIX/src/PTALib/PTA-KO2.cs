/*
 * Declares a second set of PTALib flags enums: KEY_USAGE_TYPE, OPTION and PKCS12_OPTION. Their
 * members and values match KeyUsageFlags, ConversionOption and Pkcs12ExportOption, except that
 * OPTION also has DIGEST_Hash and PKCS7Data.
 */
namespace PTALib {
    using System;
    
    
    /// <summary>
    /// Each member is a single bit, so combined usages are sums, e.g. 0x84 means DIGITAL_SIGNATURE
    /// plus CERT_SIGN.
    /// </summary>
    [Flags()]
    public enum KEY_USAGE_TYPE {
        
        KEY_USAGE_CRL_SIGN = 2,
        
        KEY_USAGE_CERT_SIGN = 4,
        
        KEY_USAGE_KEY_AGREEMENT = 8,
        
        KEY_USAGE_DATA_ENCIPHERMENT = 16,
        
        KEY_USAGE_KEY_ENCIPHERMENT = 32,
        
        KEY_USAGE_NON_REPUDIATION = 64,
        
        KEY_USAGE_DIGITAL_SIGNATURE = 128,
    }
}

namespace PTALib {
    using System;
    
    
    [Flags()]
    public enum OPTION {
        
        INPUT_BASE64 = 1,
        
        INPUT_HEX = 2,
        
        OUTPUT_BASE64 = 4,
        
        OUTPUT_HEX = 8,
        
        INNER_CONTENT = 16,
        
        PLAINTEXT_UTF8 = 32,
        
        MIN_CERTSTORE = 64,
        
        HTML_SHOW = 128,
        
        /// <summary>
        /// Shares bit 4 with OUTPUT_BASE64, as MSG_HEX shares bit 8 with OUTPUT_HEX, so either name
        /// matches the same value.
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
        /// AND an OPTION value with this to get the PTA_CALG value, e.g. PTA_CALG_AES | INPUT_HEX =
        /// 0x40002 masks to 0x40000.
        /// </summary>
        PTA_CALG_MASK = 16711680,
        
        PTA_CALG_DES = 65536,
        
        PTA_CALG_3DES = 131072,
        
        PTA_CALG_AES = 262144,
        
        PTA_CALG_RC4 = 524288,
        
        PTA_CALG_SM4 = 1048576,
        
        FUNCOPT_NOALERT = -2147483648,
        
        FUNCOPT_DEFAULT = 0,
        
        /// <summary>
        /// Names the signing code (CACertCommon_MY) passes; their typelib values are not in the
        /// tree, so they take two bits no other member uses.
        /// </summary>
        DIGEST_Hash = 1024,
        
        /// <summary>
        /// At 0x800 it lies outside PTA_CALG_MASK, so setting it never changes the masked algorithm
        /// value.
        /// </summary>
        PKCS7Data = 2048,
    }
}

namespace PTALib {
    using System;
    
    
    /// <summary>
    /// Bits 1, 2 and 4 combine freely, e.g. EXPORT_CHAIN | EXPORT_DELETE = 5.
    /// </summary>
    [Flags()]
    public enum PKCS12_OPTION {
        
        EXPORT_CHAIN = 1,
        
        EXPORT_DISABLE = 2,
        
        EXPORT_DELETE = 4,
    }
}
