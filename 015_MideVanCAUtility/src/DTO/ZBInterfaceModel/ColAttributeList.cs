using Newtonsoft.Json;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace MideVan.CA.Utility.DTO.ZBInterfaceModel
{
    /// <summary>
    /// 列标识信息
    /// </summary>
    public class ColAttributeList
    {

        /// <summary>
        /// 列项组
        /// </summary>
        [XmlElement("coltemList")]
        [JsonProperty("coltemList")]
        public List<ColItemList> ColItemList { get; set; }

    }
}
