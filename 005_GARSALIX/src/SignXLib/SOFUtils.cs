/*
 * Gives fixed integer codes for certificate fields, signature and symmetric-encryption algorithms,
 * signed-data items and XML-signature items. Every member's value is set explicitly, so code that
 * depends on these enums sees the numbers themselves, not their declaration order.
 */
using System.Windows.Forms;


namespace SignXLib
{
    /// <summary>
    /// The values are not contiguous: 5 to 7, 11, 12, 20 and 21 have no member, so casting an
    /// arbitrary int to this enum can give an unnamed value.
    /// </summary>
    public enum SOF_CERT_INFO
    {
        CERT_SUBJECT = 1,
        CERT_UNIQUEID = 2,
        CERT_DEPT = 3,
        CERT_ISSUE = 4,
        CERT_DEVICETYPE = 8,
        CERT_CATYPE = 9,
        CERT_KEYTYPE = 10,
        CERT_DEVICENAME = 13,
        CERT_DEVICEPROVIDER = 14,
        CERT_DEVICEAFFIX = 15,
        CERT_SIGNPATH = 16,
        CERT_EXCHPATH = 17,
        CERT_SIGNPFXPATH = 18,
        CERT_EXCHPFXPATH = 19,
        CERT_UNIQUEIDOID = 22
    };

    /// <summary>
    /// The three RSA members share the 0x1000 bit, and a low bit picks the hash; for example,
    /// SGD_SHA256_RSA is 0x04 | 0x1000 = 0x1004, while SGD_SM3_SM2 is a separate literal outside
    /// that pattern.
    /// </summary>
    public enum SOF_SGD_SIGN
    {
        SGD_SHA1_RSA = 0x02 | 0x1000,
        SGD_SHA256_RSA = 0x04 | 0x1000,
        SGD_SM3_RSA = 0x01 | 0x1000,
        SGD_SM3_SM2 = 0x00020101
    };

    /// <summary>
    /// The values run from 1 to 3 and leave 0 unnamed, so default(SOF_P7_SIGN_DATA_INFO) matches no
    /// member.
    /// </summary>
    public enum SOF_P7_SIGN_DATA_INFO
    {
        P7_ORIGIN_DATA = 0x00000001,
        P7_SIGNER_CERT = 0x00000002,
        P7_SIGNED_DATA = 0x00000003
    };

    public enum SOF_XML_SIGNATURE_INFO
    {
        XMLSIGN_XML = 1,
        XMLSIGN_DIGEST = 2,
        XMLSIGN_SIGNED_DATA = 3,
        XMLSIGN_CERT = 4,
        XMLSIGN_DIGEST_ALG = 5,
        XMLSIGN_SIGN_ALG = 6

    }

    /// <summary>
    /// Each value ORs a family bit (0x100 or 0x200) with a mode bit; for example, SGD_SSF33_CBC =
    /// 0x200 | 0x2 = 0x202, so masking with 0xFF gives the mode and masking with 0xF00 gives the
    /// family.
    /// </summary>
    public enum SOF_SGD_SYMM_ENCRYPT
    {
        SGD_SM1_ECB = 0x00000100 | 0x00000001,
        SGD_SM1_CBC = 0x00000100 | 0x00000002,
        SGD_SM1_CFB = 0x00000100 | 0x00000004,
        SGD_SM1_OFB = 0x00000100 | 0x00000008,
        SGD_SM1_MAC = 0x00000100 | 0x00000010,
        SGD_SSF33_ECB = 0x00000200 | 0x00000001,
        SGD_SSF33_CBC = 0x00000200 | 0x00000002,
        SGD_SSF33_CFB = 0x00000200 | 0x00000004,
        SGD_SSF33_OFB = 0x00000200 | 0x00000008,
        SGD_SSF33_MAC = 0x00000200 | 0x00000010
    };

    /// <summary>
    /// The numbering skips 10 to 15, 26 to 31, 42 to 47 and 58 to 63, so a simple counter loop
    /// cannot step through the items.
    /// </summary>
    public enum SOF_SGD_CERT_ITEM
    {
        SGD_GET_CERT_VERSION = 1,
        SGD_GET_CERT_SERIAL = 2,
        SGD_GET_CERT_SIGNALG = 3,
        SGD_GET_CERT_ISSUER_C = 4,
        SGD_GET_CERT_ISSUER_O = 5,
        SGD_GET_CERT_ISSUER_OU = 6,
        SGD_GET_CERT_ISSUER_S = 7,
        SGD_GET_CERT_ISSUER_CN = 8,
        SGD_GET_CERT_ISSUER_L = 9,
        SGD_GET_CERT_ISSUER_E = 16,

        SGD_GET_CERT_NOTBEFORE = 17,
        SGD_GET_CERT_AFTER = 18,

        SGD_GET_CERT_SUBJECT_C = 19,
        SGD_GET_CERT_SUBJECT_O = 20,
        SGD_GET_CERT_SUBJECT_OU = 21,
        SGD_GET_CERT_SUBJECT_S = 22,
        SGD_GET_CERT_SUBJECT_CN = 23,
        SGD_GET_CERT_SUBJECT_L = 24,
        SGD_GET_CERT_SUBJECT_E = 25,

        SGD_GET_CERT_ISSUER_DN = 32,
        SGD_GET_CERT_SUBJECT_DN = 33,
        SGD_GET_CERT_DER_PUBKEY = 34,
        SGD_GET_CERT_DER_EXTENSIONS = 35,

        SGD_EXT_AUTHORITYKEYIDENTIFIER = 36,
        SGD_EXT_SUBJECTKEYIDENTIFIER = 37,
        SGD_EXT_KEYUSAGE = 38,
        SGD_EXT_PRIVATEKEYUSAGEPERIOD = 39,
        SGD_EXT_CERTIFICATEPOLICIES = 40,
        SGD_EXT_POLICYMAPPINGS = 41,

        SGD_EXT_BASICCONSTRAINTS = 48,
        SGD_EXT_POLICYCONSTRAINTS = 49,
        SGD_EXT_EXTKEYUSAGE = 50,
        SGD_EXT_CRLDISTRIBUTIONPO = 51,
        SGD_EXT_NETSCAPE_CERT_TYPE = 52,

        SGD_EXT_CERT_UNIQUEID = 53,
        SGD_EXT_IDENTIFYCARDNUMBER = 54,
        SGD_EXT_INURANCENUMBER = 55,
        SGD_EXT_ICREGISTRATIONNUMBER = 56,
        SGD_EXT_ORGANIZATIONCODE = 57,
        SGD_EXT_TAXATIONNUMBER = 64
    };

    /// <summary>
    /// These values start at 0, so default(SYM_ALGOR) is SYM_ALGOR_DES.
    /// </summary>
    public enum SYM_ALGOR
    {
        SYM_ALGOR_DES = 0,
        SYM_ALGOR_3DES = 1,
        SYM_ALGOR_AES = 2,
        SYM_ALGOR_SM4 = 3
    };
}
