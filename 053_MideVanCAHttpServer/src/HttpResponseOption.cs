/*
 * Declares three response options; None has value zero, so it is the default.
 */
namespace MideVan.CA.HttpServer
{
    enum HttpResponseOption
    {
        None,
        Slow,
        Pause
    }
}
