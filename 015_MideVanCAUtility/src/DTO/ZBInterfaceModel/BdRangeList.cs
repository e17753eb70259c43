/*
 * Describes sections brought in by a batch import, each with an ID, code and name, using the same
 * names as XML attributes and JSON properties.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace MideVan.CA.Utility.DTO.ZBInterfaceModel
{
    /// <summary>
    /// 批量引入标段
    /// </summary>
    public class BdRangeList
    {

        /// <summary>
        /// 标段ID
        /// </summary>
        [XmlAttribute("bdId")]
        [JsonProperty("bdId")]
        public string BdId { get; set; }

        /// <summary>
        /// 标段代码
        /// </summary>
        [XmlAttribute("bdCode")]
        [JsonProperty("bdCode")]
        public string BdCode { get; set; }

        /// <summary>
        /// 标段名称
        /// </summary>
        [XmlAttribute("bdName")]
        [JsonProperty("bdName")]
        public string BdName { get; set; }
    }

    /// <summary>
    /// 继承招投标的BD
    /// </summary>
    public class BdRange
    {
        /// <summary>
        /// XmlElement placed on the list makes each item a repeated bdRangeList element directly
        /// under its parent, with no wrapping container element; JSON still writes it as a single
        /// array.
        /// </summary>
        [XmlElement("bdRangeList")]
        [JsonProperty("bdRangeList")]
        public List<BdRangeList> BdRangeList { get; set; }
    }
}
