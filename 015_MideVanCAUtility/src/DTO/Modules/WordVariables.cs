/*
 * Holds a full configuration set for a Word template, as a version, a Rxzxmyxlpxt value and a
 * series of named sections, for XML and JSON. Every section is a plain string, so this class does
 * not parse or check its content.
 */
using Newtonsoft.Json;
using System.Xml.Serialization;
namespace MideVan.CA.Utility.DTO.Modules {//WORD变量全配置
    /// <summary>
    /// Version and Rxzxmyxlpxt are attributes, and every other member is a child element whose text
    /// is the whole section. In JSON each section must arrive as a string value; Newtonsoft cannot
    /// read an object or array into a string property. The Variables property holds text, not an
    /// instance of the Variables class from the same namespace, so that structure has to be
    /// deserialized from the string on its own. Null sections are left out of the XML.
    /// </summary>
    public class WordVariables {
        /// <summary>
        /// 版本号
        /// </summary>
        [XmlAttribute("version")]
        [JsonProperty("version")]
        public string Version { get; set; }
        /// <summary>
        /// 软件名称
        /// </summary>
        [XmlAttribute("rxzxmyxlpxt")]
        [JsonProperty("rxzxmyxlpxt")]
        public string Rxzxmyxlpxt { get; set; }
        /// <summary>
        /// areas
        /// </summary>
        [XmlElement("areas")]
        [JsonProperty("areas")]
        public string Areas { get; set; }
        /// <summary>
        /// badBidItem
        /// </summary>
        [XmlElement("badBidItem")]
        [JsonProperty("badBidItem")]
        public string BadBidItem { get; set; }
        /// <summary>
        /// 标书台账
        /// </summary>
        [XmlElement("bidTable")]
        [JsonProperty("bidTable")]
        public string BidTable { get; set; }
        /// <summary>
        /// contentControlsAttribute
        /// </summary>
        [XmlElement("contentControlsAttribute")]
        [JsonProperty("contentControlsAttribute")]
        public string ContentControlsAttribute { get; set; }
        /// <summary>
        /// contentControlsLists
        /// </summary>
        [XmlElement("contentControlsLists")]
        [JsonProperty("contentControlsLists")]
        public string ContentControlsLists { get; set; }
        /// <summary>
        /// 删除区域
        /// </summary>
        [XmlElement("deleteArea")]
        [JsonProperty("deleteArea")]
        public string DeleteArea { get; set; }
        /// <summary>
        /// 口标分响应
        /// </summary>
        [XmlElement("kbItems")]
        [JsonProperty("kbItems")]
        public string KbItems { get; set; }
        /// <summary>
        /// lineItems
        /// </summary>
        [XmlElement("lineItems")]
        [JsonProperty("lineItems")]
        public string LineItems { get; set; }
        /// <summary>
        /// 上传设置
        /// </summary>
        [XmlElement("pbSetting")]
        [JsonProperty("pbSetting")]
        public string PbSetting { get; set; }
        /// <summary>
        /// 评标属性
        /// </summary>
        [XmlElement("psAttribute")]
        [JsonProperty("psAttribute")]
        public string PsAttribute { get; set; }
        /// <summary>
        /// psFlowItems
        /// </summary>
        [XmlElement("psFlowItems")]
        [JsonProperty("psFlowItems")]
        public string PsFlowItems { get; set; }
        /// <summary>
        /// quoteItems
        /// </summary>
        [XmlElement("quoteItems")]
        [JsonProperty("quoteItems")]
        public string QuoteItems { get; set; }
        /// <summary>
        /// 标书表格
        /// </summary>
        [XmlElement("tables")]
        [JsonProperty("tables")]
        public string Tables { get; set; }
        /// <summary>
        /// tb_files
        /// </summary>
        [XmlElement("tbFiles")]
        [JsonProperty("tbFiles")]
        public string TbFiles { get; set; }
        /// <summary>
        /// 变量
        /// </summary>
        [XmlElement("variables")]
        [JsonProperty("variables")]
        public string Variables { get; set; }
    }
}
