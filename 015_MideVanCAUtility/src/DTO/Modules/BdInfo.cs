/*
 * Wraps a list of BdList entries, written in XML as repeated bdList elements with no wrapper
 * element.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace MideVan.CA.Utility.DTO.Modules
{
    public class BdInfo
    {
        [XmlElement("bdList")]
        [JsonProperty("bdList")]
        public List<BdList> BdList { get; set; }
    }
}
