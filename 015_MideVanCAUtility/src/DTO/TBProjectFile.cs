using MideVan.CA.HttpServer.CommonTypes;

namespace MideVan.CA.Utility.DTO
{
    /// <summary>
    /// Holds a project file to unzip together with the command that requested it and the result to
    /// send back.
    /// </summary>
    public class TBProjectFile
    {
        /// <summary>
        /// 文件路径
        /// </summary>
        public string ProjectFilePath { get; set; }
        /// <summary>
        /// 解压缩dll路径
        /// </summary>
        public string UnzipDll { get; set; }
        /// <summary>
        /// 解压缩密码
        /// </summary>
        public string UnzipPassword { get; set; }

        /// <summary>
        /// 招标文件guid
        /// </summary>
        public string ID { get; set; }
        public string ProjectFileType { get; set; }
        /// <summary>
        /// 标段名称
        /// </summary>
        public string BdName { get; set; }
        /// <summary>
        /// 原始的请求内容
        /// </summary>
        public HT_Command cmd { get; set; }
        /// <summary>
        /// 声明结果
        /// </summary>
        public HT_CommandResult result { get; set; }
        public string BdCode { get; set; }
    }
}
