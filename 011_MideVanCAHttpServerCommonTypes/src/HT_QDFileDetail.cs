using Newtonsoft.Json;

namespace MideVan.CA.HttpServer.CommonTypes
{
    /// <summary>
    /// Carries only the tender detail and PDF. None of these fields ignore nulls, so both always
    /// appear in the JSON output.
    /// </summary>
    public class HT_QDFileDetail
    {
        /// <summary>
        /// 招标文件详细内容
        /// </summary>
        public string ZbInterface;
        /// <summary>
        /// 加密后的PDF文件
        /// </summary>
        public string PDF;
    }
}
