/*
 * Declares four trailing-character choices; None, value zero, is the default.
 */
namespace MideVan.CA.HttpServer
{
    enum LastChars
    {
        None,
        Cr,
        CrLf,
        CrLfCr
    }
}
