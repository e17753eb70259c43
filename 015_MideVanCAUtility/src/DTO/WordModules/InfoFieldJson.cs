/*
 * Carries one label string, an XML attribute and a JSON property named label.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace MideVan.CA.Utility.DTO.WordModules
{
        public class InfoFieldJson
        {
            [XmlAttribute("label")]
            [JsonProperty("label")]
            public string Label { get; set; }
        }
}
