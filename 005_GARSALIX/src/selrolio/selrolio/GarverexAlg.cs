// The GarverexAlg enum that selrolio's JsonArrayUtil and Certificate switch on and no file holds, with the members
// they name; JsonArrayUtil maps each to the SDK's own algorithm number.
namespace selrolio.selrolio
{
    /// <summary>
    /// Key, cipher and digest algorithms.
    /// </summary>
    public enum GarverexAlg
    {
        RSA1024,
        RSA2048,
        SM2,
        SM4,
        DES,
        DES3,
        AES,
        RC4,
        SHA256,
        SHA1,
        SM3,
        MD5
    }
}
