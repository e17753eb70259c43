/*
 * Holds a rule id, a description and a deviation count as string XML attributes or JSON keys. The
 * count stays text, so "3" is not parsed and non-numeric input deserializes without error.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace MideVan.CA.Utility.DTO.ZBInterfaceModel
{
    public class SummaryRule
    {
        [XmlAttribute("summaryRuleId")]
        [JsonProperty("summaryRuleId")]
        public string SummaryRuleId { get; set; }

        [XmlAttribute("summaryRuleDesc")]
        [JsonProperty("summaryRuleDesc")]
        public string SummaryRuleDesc { get; set; }

        [XmlAttribute("dviationCount")]
        [JsonProperty("dviationCount")]
        public string DviationCount { get; set; }
    }
}
