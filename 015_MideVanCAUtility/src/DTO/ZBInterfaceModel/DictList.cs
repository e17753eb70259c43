/*
 * A two-level dictionary tree: a DictList entry holds a code and name, and its DictInfo children
 * also carry a type code. The properties are lowercase so they match the serialized names exactly.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace MideVan.CA.Utility.DTO.ZBInterfaceModel
{
    public class DictInfo
    {
        [XmlAttribute("dictCode")]
        [JsonProperty("dictCode")]
        public string dictCode { get; set; }

        [XmlAttribute("dictName")]
        [JsonProperty("dictName")]
        public string dictName { get; set; }

        [XmlAttribute("dictTypeCode")]
        [JsonProperty("dictTypeCode")]
        public string dictTypeCode { get; set; }
    }
    public class DictList
    {
        [XmlAttribute("dictCode")]
        [JsonProperty("dictCode")]
        public string dictCode { get; set; }
        [XmlAttribute("dictName")]
        [JsonProperty("dictName")]
        public string dictName { get; set; }

        /// <summary>
        /// Each child becomes a repeated children element directly under the parent in XML, with no
        /// wrapper element.
        /// </summary>
        [XmlElement("children")]
        [JsonProperty("children")]
        public List<DictInfo> children { get; set; }
    }
}
