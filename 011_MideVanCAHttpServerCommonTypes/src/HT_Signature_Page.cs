namespace MideVan.CA.HttpServer.CommonTypes
{
    /// <summary>
    /// 签章页
    /// </summary>
    public class HT_Signature_Page
    {
        /// <summary>
        /// 起始页码
        /// </summary>
        public int PageStart { get; set; }

        /// <summary>
        /// 结束页码
        /// </summary>
        public int PageEnd { get; set; }

        /// <summary>
        /// 位置
        /// </summary>
        public string Pos { get; set; }

        /// <summary>
        /// 区域
        /// </summary>
        public string Area { get; set; }
    }
}
