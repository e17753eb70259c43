/*
 * Maps one variables entry of five string attributes with matching JSON names: dataHierarchy,
 * interfaceUrl, systemUrl, varName and varTitle. All five, including the URL values, are held as
 * plain text.
 */
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace MideVan.CA.Utility.DTO.WordModules
{
    public class Variables
    {
        [XmlAttribute("dataHierarchy")]
        [JsonProperty("dataHierarchy")]
        public string DataHierarchy { get; set; }

        [XmlAttribute("interfaceUrl")]
        [JsonProperty("interfaceUrl")]
        public string InterfaceUrl { get; set; }

        [XmlAttribute("systemUrl")]
        [JsonProperty("systemUrl")]
        public string SystemUrl { get; set; }

        [XmlAttribute("varName")]
        [JsonProperty("varName")]
        public string VarName { get; set; }

        [XmlAttribute("varTitle")]
        [JsonProperty("varTitle")]
        public string VarTitle { get; set; }
    }
}
