/*
 * Holds Td entries, each written as a repeated td child element.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace MideVan.CA.Utility.DTO.Modules
{
    public class ColumnBT
    {
        [XmlElement("td")]
        [JsonProperty("td")]
        public List<Td> Td { get; set; }
    }
}
