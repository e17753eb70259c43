using System.Collections.Generic;
using System.Xml.Serialization;

namespace MideVan.mivadex
{
    /// <summary>
    /// 软件管家中的一个软件（或驱动、市场价文件）
    /// </summary>
    public class Tool
    {
        [XmlAttribute] public string Guid;
        [XmlAttribute] public string Name;
        /// <summary>
        /// 简称，搜索时也按它匹配
        /// </summary>
        [XmlAttribute] public string Abbreviation;
        /// <summary>
        /// 所属软件类别的序号（Enum软件类别），可有多个，如"1,4"
        /// </summary>
        [XmlAttribute] public string Type;
        /// <summary>
        /// 专业类别（Enum专业类别的名称）
        /// </summary>
        [XmlAttribute] public string Category;
        [XmlAttribute] public string ProvinceName;
        [XmlAttribute] public string CityName;
        [XmlAttribute] public string Version;
        [XmlAttribute] public string Size;
        [XmlAttribute] public string DownloadUrl;
        /// <summary>
        /// 本机已安装的版本，没装为空（由本机记录得出，不是服务给的）
        /// </summary>
        [XmlIgnore] public string LocalVersion;
    }

    /// <summary>
    /// 软件管家服务给出的软件列表
    /// </summary>
    [XmlRoot("ServerConfig")]
    public class ServerConfig
    {
        [XmlElement("Tool")]
        public List<Tool> Rows = new List<Tool>();
    }
}
