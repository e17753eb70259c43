/*
 * Maps one rules entry: seq and tips are attributes, each case is a repeated cases element, and
 * contentControl nests a ContentControlsAttribute.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Xml.Serialization;
using MideVan.CA.Utility.DTO.Modules;

namespace MideVan.CA.Utility.DTO.WordModules
{
    public class Rules
    {
        [XmlAttribute("seq")]
        [JsonProperty("seq")]
        public string Seq { get; set; }

        [XmlAttribute("tips")]
        [JsonProperty("tips")]
        public string Tips { get; set; }

        /// <summary>
        /// Case comes from the Modules namespace.
        /// </summary>
        [XmlElement("cases")]
        [JsonProperty("cases")]
        public List<Case> Cases { get; set; }

        [XmlElement("contentControl")]
        [JsonProperty("contentControl")]
        public ContentControlsAttribute ContentControl { get; set; }
    }
}
