using System;
using System.IO;
using System.Xml;
using MideVan.Common;

namespace MideVan.ConstSetting2
{
    /// <summary>
    /// 按系统GUID读取的程序配置：程序目录下Xml配置.xml中Guid属性相同的Config节点
    /// （&lt;Configs&gt;&lt;Config Guid="..." ServerVersion="1.0.0.11"/&gt;&lt;/Configs&gt;）
    /// </summary>
    public class Xml配置Class
    {
        /// <summary>要求的本地签名服务最低版本，未配置时为null</summary>
        public Version ServerVersion { get; private set; }

        /// <summary>没有配置文件或没有该GUID的配置时返回null</summary>
        public static Xml配置Class GetXml配置Class(string strGuid)
        {
            string strPath = CommonFunction.FilePathCombine(CommonConsts.MideVan_ApplicationPath, "Xml配置.xml");
            if (!File.Exists(strPath))
            {
                return null;
            }
            XmlDocument doc = new XmlDocument();
            doc.Load(strPath);
            foreach (XmlElement xe in doc.DocumentElement.GetElementsByTagName("Config"))
            {
                if (xe.GetAttribute("Guid").Equals(strGuid, StringComparison.OrdinalIgnoreCase))
                {
                    string strVersion = xe.GetAttribute("ServerVersion");
                    return new Xml配置Class { ServerVersion = string.IsNullOrEmpty(strVersion) ? null : new Version(strVersion) };
                }
            }
            return null;
        }
    }
}
