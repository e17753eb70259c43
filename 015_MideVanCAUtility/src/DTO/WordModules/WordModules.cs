/*
 * A top-level container of four lists, each written in XML as repeated child elements named
 * bidTable, contentControlsAttribute, contentControlsLists and variables, with the same JSON
 * names. BidTable comes from the Modules namespace, so its columnBT uses the Modules ColumnBT.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Xml.Serialization;
using MideVan.CA.Utility.DTO.Modules;

namespace MideVan.CA.Utility.DTO.WordModules
{
    public class WordModules
    {
        [XmlElement("bidTable")]
        [JsonProperty("bidTable")]
        public List<BidTable> BidTable { get; set; }

        [XmlElement("contentControlsAttribute")]
        [JsonProperty("contentControlsAttribute")]
        public List<ContentControlsAttribute> ContentControlsAttribute { get; set; }

        [XmlElement("contentControlsLists")]
        [JsonProperty("contentControlsLists")]
        public List<ContentControlsLists> ContentControlsLists { get; set; }

        [XmlElement("variables")]
        [JsonProperty("variables")]
        public List<Variables> Variables { get; set; }
    }
}
