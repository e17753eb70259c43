/*
 * Text encodings numbered implicitly from zero, from NONE 0 to UTF8 3.
 */
namespace SignXLib
{
    public enum ENCODING
    {
        ENCODING_NONE,
        ENCODING_GBK,
        ENCODING_UNICODE,
        ENCODING_UTF8
    }
}
