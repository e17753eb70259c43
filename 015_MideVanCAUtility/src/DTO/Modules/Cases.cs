/*
 * Wraps Case entries, written in XML as repeated case elements with no wrapper.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace MideVan.CA.Utility.DTO.Modules
{
    public class Cases
    {
        [XmlElement("case")]
        [JsonProperty("case")]
        public List<Case> Case { get; set; }
    }
}
