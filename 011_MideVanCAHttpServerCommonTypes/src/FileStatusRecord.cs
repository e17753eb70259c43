using System;

namespace MideVan.CA.HttpServer.CommonTypes
{
    /// <summary>
    /// 文件下载状态记录
    /// </summary>
    public class FileStatusRecord
    {
        /// <summary>
        /// 文件guid
        /// </summary>
        public string Guid { get; set; }

        /// <summary>
        /// 下载链接
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// 远程文件当前状态
        /// </summary>
        public DownStatus FileStatus { get; set; }

        /// <summary>
        /// 下载到本地的路径
        /// </summary>
        public string FilePath { get; set; }

        /// <summary>
        /// 文件后缀名
        /// </summary>
        public string FileSuffix { get; set; }

        /// <summary>
        /// 文件下载记录被记录的时间
        /// </summary>
        public DateTime CreatedTime { get; set; }
    }
}
