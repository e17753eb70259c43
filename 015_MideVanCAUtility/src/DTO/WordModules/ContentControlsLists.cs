/*
 * Maps one contentControlsLists entry: bookMark, ccTitle, ccValue, ccValueDesc and id are
 * attributes, while the nullable ccType and rangeStart are child elements, so they can stay null
 * when absent.
 */
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace MideVan.CA.Utility.DTO.WordModules
{
    public class ContentControlsLists
{
        [XmlAttribute("bookMark")]
        [JsonProperty("bookMark")]
        public string BookMark { get; set; }

        [XmlAttribute("ccTitle")]
        [JsonProperty("ccTitle")]
        public string CcTitle { get; set; }

        [XmlElement("ccType")]
        [JsonProperty("ccType")]
        public int? CcType { get; set; }

        [XmlAttribute("ccValue")]
        [JsonProperty("ccValue")]
        public string CcValue { get; set; }

         [XmlAttribute("ccValueDesc")]
        [JsonProperty("ccValueDesc")]
        public string CcValueDesc { get; set; }

        [XmlAttribute("id")]
        [JsonProperty("id")]
        public string Id { get; set; }

        /// <summary>
        /// Null, not 0, when rangeStart is missing from the XML or JSON.
        /// </summary>
        [XmlElement("rangeStart")]
        [JsonProperty("rangeStart")]
        public int? RangeStart { get; set; }
}
}
