using Newtonsoft.Json;

namespace MideVan.CA.HttpServer.CommonTypes
{
    /// <summary>
    /// Data shape with public fields, not properties; Newtonsoft.Json serializes public fields too,
    /// so every field is written out, and null ones appear as null.
    /// </summary>
    public class HT_ZBFileDetail
    {
        //投标函文件内容
        public string BidFileInterface;
        /// <summary>
        /// 招标文件详细内容
        /// </summary>
        public string ZbInterface;
        /// <summary>
        /// 文件内容 html
        /// </summary>
        public string HtmlSourceCode;
        /// <summary>
        /// 加密后的PDF文件
        /// </summary>
        public string PDF;
        /// <summary>
        /// SourceFilePath
        /// </summary>
        public string SourceFilePath;
        /// <summary>
        /// ID
        /// </summary>
        public string ID;
        /// <summary>
        /// 有签章的pdf
        /// </summary>
        public string SealPDF;
    }
}
