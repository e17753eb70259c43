using Newtonsoft.Json;
using System.Xml.Serialization;

namespace MideVan.CA.Utility.DTO.ZBInterfaceModel
{
    /// <summary>
    /// 试用材料
    /// </summary>
    public class MaterialList
    {
        /// <summary>
        /// 序号
        /// </summary>
        [XmlAttribute("sequence")]
        [JsonProperty("sequence")]
        public string Sequence { get; set; }
        ///<summary>
        /// 单价
        /// </summary>
        [XmlAttribute("unitPrice")]
        [JsonProperty("unitPrice")]
        public string UnitPrice { get; set; }
        ///<summary>
        /// 总价
        /// </summary>
        [XmlAttribute("price")]
        [JsonProperty("price")]
        public string Price { get; set; }
    }
}
