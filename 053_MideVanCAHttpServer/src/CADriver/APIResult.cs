/*
 * Groups four string fields of an API reply into one internal value type.
 */
namespace MideVan.CA.HttpServer.CADriver
{
    internal struct ApiResult
    {
        public string apiResult;
        public string errorCode;
        public string errorMessage;
        public string message;
    }
}
