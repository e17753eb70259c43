/*
 * Section information, serialized under the same names in XML and JSON, holding the section list
 * and the range of sections carried over.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace MideVan.CA.Utility.DTO.ZBInterfaceModel
{
    /// <summary>
    /// 标段信息
    /// </summary>
    public class BdInfo
    {
        [XmlElement("bdList")]
        [JsonProperty("bdList")]
        public List<BdList> BdList { get; set; }

        [XmlElement("bdRange")]
        [JsonProperty("bdRange")]
        public BdRange BdRange { get; set; }

    }
}
