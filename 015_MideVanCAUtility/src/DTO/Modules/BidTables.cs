/*
 * Holds bidTable entries as repeated bidTable elements, plus an optional isPass element that stays
 * null when absent.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace MideVan.CA.Utility.DTO.Modules
{
    public class BidTables
    {
        [XmlElement("bidTable")]
        [JsonProperty("bidTable")]
        public List<BidTable> BidTable { get; set; }

        [XmlElement("isPass")]
        [JsonProperty("isPass")]
        public bool? IsPass { get; set; }
    }
}
