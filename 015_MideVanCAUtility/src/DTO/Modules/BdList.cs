/*
 * Maps one bdList entry: bdId and isPass are attributes, pbMethod and tbFile are child elements,
 * and each has the same JSON name.
 */
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace MideVan.CA.Utility.DTO.Modules
{
    public class BdList
    {
        [XmlAttribute("bdId")]
        [JsonProperty("bdId")]
        public string BdId { get; set; }

        [XmlElement("pbMethod")]
        [JsonProperty("pbMethod")]
        public PbMethod PbMethod { get; set; }

        [XmlElement("tbFile")]
        [JsonProperty("tbFile")]
        public TbFile TbFile { get; set; }

        /// <summary>
        /// A missing isPass attribute or JSON property leaves false.
        /// </summary>
        [XmlAttribute("isPass")]
        [JsonProperty("isPass")]
        public bool IsPass { get; set; }

    }
}
