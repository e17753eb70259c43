/*
 * Carries a file identifier, an integer method code and a URL, with no logic.
 */
namespace MideVan.CA.HttpServer.CommonTypes
{
    public class HT_SignPdfResult
    {
        public string fileGuid { get; set; }
        public int method { get; set; }
        public string url { get; set; }
    }
}
