/*
 * Holds a method, URI, body and optional timeout for one request.
 */
namespace MideVan.CA.HttpServer.CommonTypes
{
    public  struct  WpsClient
    {
        public string Method;
        public string Uri;
        public string Body;
        public int? Timeout;
       


    }

 

}
