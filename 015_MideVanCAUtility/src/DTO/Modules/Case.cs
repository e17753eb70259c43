/*
 * Maps one case entry with seq, ccTitle and ccValue attributes; seq is kept as text, so it is
 * never parsed as a number.
 */
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace MideVan.CA.Utility.DTO.Modules
{
    public class Case
    {
        [XmlAttribute("seq")]
        [JsonProperty("seq")]
        public string Seq { get; set; }

        [XmlAttribute("ccTitle")]
        [JsonProperty("ccTitle")]
        public string CcTitle { get; set; }

        [XmlAttribute("ccValue")]
        [JsonProperty("ccValue")]
        public string CcValue { get; set; }
    }
}
