/*
 * Stages of a compression job; the default value, zero, is NotStarted.
 */
namespace MideVan.CA.HttpServer.CommonTypes
{
    public enum ZipStatus
    {
        NotStarted,
        Compressing,
        Completed,
        Failed
    }
}
