using System.Collections.Generic;
using Newtonsoft.Json;
using System.Xml.Serialization;
using MideVan.CA.Utility.DTO.Modules;

namespace MideVan.CA.Utility.DTO.WordModules
{
    /// <summary>
    /// Same members and XML mapping as Rules: seq and tips are attributes, cases and
    /// contentControl are child elements.
    /// </summary>
    public class Rule
    {
        [XmlAttribute("seq")]
        [JsonProperty("seq")]
        public string Seq { get; set; }

        [XmlAttribute("tips")]
        [JsonProperty("tips")]
        public string Tips { get; set; }

        [XmlElement("cases")]
        [JsonProperty("cases")]
        public List<Case> Cases { get; set; }

        [XmlElement("contentControl")]
        [JsonProperty("contentControl")]
        public ContentControlsAttribute ContentControl { get; set; }
    }
}
