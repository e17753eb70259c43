/*
 * Maps one option as a label and value pair; both are XML attributes and JSON properties of the
 * same names.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace MideVan.CA.Utility.DTO.WordModules
{
    public class OptionsList
    {
        [XmlAttribute("label")]
        [JsonProperty("label")]
        public string Label { get; set; }

        [XmlAttribute("value")]
        [JsonProperty("value")]
        public string Value { get; set; }
    }
}
