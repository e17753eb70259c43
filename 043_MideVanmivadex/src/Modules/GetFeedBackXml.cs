/*
 * Builds a request packet as an XML string and defines serializer-mapped classes for a list of
 * records and a lookup from a name to an integer id. The request method builds a separate inner
 * document holding the query attributes, serializes it with its own declaration, and embeds that
 * text as a CDATA section under Content next to a fixed Header. Row文件 and Table市场价文件 map element
 * names such as SP_Download_Url and MFXTType onto string properties, with each ShiPin_Record
 * element becoming one list entry. 省市转换 is a standalone switch table.
 */
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace MideVan.mivadex.Modules
{
    public class GetFeedBackXml
    {
        /// <summary>
        /// Returns the complete packet text, declaration included. Both arguments default to empty
        /// strings, which still produce ProvinceId="" and CityId="" attributes rather than leaving
        /// them out.
        /// </summary>
        public static string Get查询市场价文件列表(string provinceId = "", string cityId = "")
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("Request_Packet");
            doc.AppendChild(root);

            XmlElement header = doc.CreateElement("Header");

            // headerId is reused for all three header children, and each one is appended before
            // the variable is reassigned, so none is lost.
            XmlElement headerId = doc.CreateElement("request_Id");
            headerId.InnerXml = "1";
            header.AppendChild(headerId);

            headerId = doc.CreateElement("from");
            headerId.InnerXml = "galrotor";
            header.AppendChild(headerId);

            headerId = doc.CreateElement("instruct");
            headerId.InnerXml = "MideVan.ClientFeedbackWebService.QueryVideoList";
            header.AppendChild(headerId);

            //Content  
            XmlDocument doc1 = new XmlDocument();
            // Content belongs to the outer document, while Request_Query belongs to doc1. The
            // query must live in its own document so that it can be serialized with its own
            // declaration.
            XmlElement contentNode = doc.CreateElement("Content");

            XmlElement Request_Query = doc1.CreateElement("Request_Query");
            XmlAttribute t1 = doc1.CreateAttribute("ProvinceId");
            t1.Value = provinceId;
            Request_Query.Attributes.Append(t1);

            t1 = doc1.CreateAttribute("CityId");
            t1.Value = cityId;
            Request_Query.Attributes.Append(t1);

            // This appends an empty text child, so the element is written with a separate closing
            // tag instead of self-closing.
            Request_Query.InnerText = "";

            doc1.AppendChild(Request_Query);
            XmlDeclaration xmldecl;
            xmldecl = doc1.CreateXmlDeclaration("1.0", "utf-8", "yes");
            // Inserting before FirstChild puts the declaration ahead of Request_Query, which was
            // appended first.
            doc1.InsertBefore(xmldecl, doc1.FirstChild);

            // The whole inner document becomes character data, so a receiver sees Content holding
            // text, not child elements, and must parse that text a second time.
            XmlCDataSection cdata = doc.CreateCDataSection(doc1.OuterXml);
            contentNode.AppendChild(cdata);

            // Header is appended before Content here, so the packet reads Request_Packet > Header,
            // Content no matter when each was built.
            root.AppendChild(header);
            root.AppendChild(contentNode);

            // At this point FirstChild is Request_Packet, the only child, so the declaration lands
            // at the very top.
            XmlNode roots = doc.FirstChild;
            xmldecl = doc.CreateXmlDeclaration("1.0", "utf-8", "no");
            doc.InsertBefore(xmldecl, roots);

            return doc.OuterXml;
        }

    }

    /// <summary>
    /// 市场价Row
    /// </summary>
    [XmlRoot]
    public class Row文件
    {
        /// <summary>
        /// Id标识
        /// </summary>
        [XmlElement("Id")]
        public string Id { get; set; }
        /// <summary>
        /// 省份ID
        /// </summary>
        [XmlElement("ProvinceId")]
        public string ProvinceId { get; set; }
        /// <summary>
        /// 省份名称
        /// </summary>
        [XmlElement("ProvinceName")]
        public string ProvinceName { get; set; }
        /// <summary>
        /// 城市ID
        /// </summary>
        [XmlElement("CityId")]
        public string CityId { get; set; }
        /// <summary>
        /// 城市名称
        /// </summary>
        [XmlElement("CityName")]
        public string CityName { get; set; }
        /// <summary>
        /// 版本号
        /// </summary>
        [XmlElement("MFXTType")]
        public string MfxtType { get; set; }
        /// <summary>
        /// 标题
        /// </summary>
        [XmlElement("Title")]
        public string Title { get; set; }
        /// <summary>
        /// 公告内容摘要
        /// </summary>
        [XmlElement("CONTENT")]
        public string Content { get; set; }
        /// <summary>
        /// 文件后缀名
        /// </summary>
        [XmlElement("Extension")]
        public string Extension { get; set; }
        /// <summary>
        /// 发布时间
        /// </summary>
        [XmlElement("LastUpdateTime")]
        public string LastUpdateTime { get; set; }
        /// <summary>
        /// 版本Banben
        /// </summary>
        [XmlElement("BanBen")]
        public string BanBen { get; set; }
        /// <summary>
        /// 删除状态
        /// </summary>
        [XmlElement("IsDeleted")]
        public string IsDeleted { get; set; }
        /// <summary>
        /// 创建者
        /// </summary>
        [XmlElement("Creator")]
        public string Creator { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        [XmlElement("CreateTime")]
        public string CreateTime { get; set; }
        /// <summary>
        /// 修改者
        /// </summary>
        [XmlElement("Modifier")]
        public string Modifier { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        [XmlElement("ModifyTime")]
        public string ModifyTime { get; set; }
        /// <summary>
        /// 原始文件名称
        /// </summary>
        [XmlElement("OldFileName")]
        public string OldFileName { get; set; }
        /// <summary>
        /// 转化以后的文件名称
        /// </summary>
        [XmlElement("NewFileName")]
        public string NewFileName { get; set; }
        /// <summary>
        /// 标志位
        /// </summary>
        [XmlElement("SP_Remark")]
        public string SpRemark { get; set; }
        /// <summary>
        /// 下载地址
        /// </summary>
        [XmlElement("SP_Download_Url")]
        public string SpUrl { get; set; }
    }

    /// <summary>
    /// ShiPin_Records
    /// </summary>
    [XmlRoot("ShiPin_Records")]
    public class Table市场价文件
    {
        /// <summary>
        /// 列表
        /// </summary>
        [XmlElement("ShiPin_Record")]
        public List<Row文件> List文件 { get; set; }
    }

    /// <summary>
    /// Converts a name to a numeric id through a fixed table.
    /// </summary>
    public class 省市转换
    {
        /// <summary>
        /// Matching is exact and case-sensitive on the whole string, so surrounding spaces or a
        /// longer form of a name fall to -1. A null argument also reaches default. For example,
        /// "广东" returns 3.
        /// </summary>
        public static int GetProviceID(string proviceName)
        {
            switch (proviceName)
            {
                case "山西":
                    return 2;
                case "广东":
                    return 3;
                case "河南":
                    return 4;
                case "四川":
                    return 5;
                case "江苏":
                    return 6;
                case "云南":
                    return 7;
                case "湖北":
                    return 8;
                case "山东":
                    return 9;
                case "企业":
                    return 10;
                case "河北":
                    return 11;
                case "内蒙":
                    return 12;

                // -1 marks any unlisted name. Valid results run from 2 to 12, and 1 is never
                // returned.
                default:
                    return -1;
            }
        }
    }

}
