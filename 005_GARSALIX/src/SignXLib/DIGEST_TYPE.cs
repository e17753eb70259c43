/*
 * Digest algorithm choices whose explicit numbers are what COM receives.
 */
namespace SignXLib
{
    public enum DIGEST_TYPE
    {
        DIGEST_TYPE_NONE = 0,
        DIGEST_TYPE_MD5 = 1,
        DIGEST_TYPE_SHA1 = 2,
        DIGEST_TYPE_SM3 = 3
    }
}
