/*
 * Lists certificate text encodings and certificate key algorithms as fixed integer codes.
 */
using System.Runtime.CompilerServices;

namespace SignXLib
{
    public enum CERT_ENCODING
    {
        CERT_ENCODE_BASE64 = 0,
        CERT_ENCODE_PEM = 1
    }

    public enum CERT_TYPE
    {
        CERT_TYPE_UNKNOWN = 0,
        CERT_TYPE_RSA = 1,
        CERT_TYPE_SM2 = 2
    }
}
