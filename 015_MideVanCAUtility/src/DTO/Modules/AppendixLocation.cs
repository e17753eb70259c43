/*
 * Carries one bookMark string, an XML attribute and JSON property of that name.
 */
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace MideVan.CA.Utility.DTO.Modules
{
    public class AppendixLocation
    {
        [XmlAttribute("bookMark")]
        [JsonProperty("bookMark")]
        public string BookMark { get; set; }
    }
}
