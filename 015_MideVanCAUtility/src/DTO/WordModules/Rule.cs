using System.Collections.Generic;
using Newtonsoft.Json;
using System.Xml.Serialization;
using MideVan.CA.Utility.DTO.Modules;

namespace MideVan.CA.Utility.DTO.WordModules
{
    /// <summary>
    /// Same members as Rules, but mapped with XmlAttribute instead of XmlElement, so the two
    /// classes produce different XML.
    /// </summary>
    public class Rule
    {
        [XmlAttribute("seq")]
        [JsonProperty("seq")]
        public string Seq { get; set; }

        [XmlAttribute("tips")]
        [JsonProperty("tips")]
        public string Tips { get; set; }

        [XmlAttribute("cases")]
        [JsonProperty("cases")]
        public List<Case> Cases { get; set; }

        [XmlAttribute("contentControl")]
        [JsonProperty("contentControl")]
        public ContentControlsAttribute ContentControl { get; set; }
    }
}
