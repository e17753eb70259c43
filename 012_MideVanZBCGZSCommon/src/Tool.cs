using System;
using System.IO;
using System.Xml.Serialization;

namespace MideVan.ZBCGZS.Common
{
    /// <summary>
    /// 编制工具，Tool.xml中的一项（data节点）
    /// </summary>
    [Serializable]
    [XmlType("data")]
    public class Tool
    {
        public string id;
        public string provinceName;
        /// <summary>
        /// 适用地区，多个以逗号分隔
        /// </summary>
        public string area;
        public string softwareFull;
        /// <summary>
        /// 启动的程序名
        /// </summary>
        public string invokingName;
        public string softwareVersion;
        public string allFileSize;
        public string allFileDownLoadUrl;
        /// <summary>
        /// 本地已下载的版本，为空表示未下载
        /// </summary>
        public string localversion;

        /// <summary>
        /// 下载文件名，取下载地址的文件名
        /// </summary>
        public string GetFileName()
        {
            return Path.GetFileName(allFileDownLoadUrl.Split('?')[0]);
        }

        /// <summary>
        /// 下载的是安装程序（exe、msi），下载后运行安装
        /// </summary>
        public bool Is安装程序()
        {
            string fileName = GetFileName();
            return fileName.EndsWith(".exe", StringComparison.OrdinalIgnoreCase) || fileName.EndsWith(".msi", StringComparison.OrdinalIgnoreCase);
        }
    }
}
