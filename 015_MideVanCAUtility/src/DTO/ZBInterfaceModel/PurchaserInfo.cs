using Newtonsoft.Json;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace MideVan.CA.Utility.DTO.ZBInterfaceModel
{
    /// <summary>
    /// 标段采购单位信息
    /// </summary>
    public class PurchaserInfo
    {
        /// <summary>
        /// 集合
        /// </summary>
        [XmlElement("purchaserInfoList")]
        [JsonProperty("purchaserInfoList")]
        public List<PurchaserInfoList> PurchaserInfoList { get; set; }
    }
    /// <summary>
    /// 标段采购单位信息
    /// </summary>
    public class PurchaserInfoList
    {
        /// <summary>
        /// 标段采购单位
        /// </summary>
        [XmlAttribute("zbrName")]
        [JsonProperty("zbrName")]
        public string zbrName { get; set; }
        /// <summary>
        /// 标段组织机构代码
        /// </summary>
        [XmlAttribute("zbrCode")]
        [JsonProperty("zbrCode")]
        public string ZbrCode { get; set; }
        /// <summary>
        /// 标段采购单位联系人
        /// </summary>
        [XmlAttribute("zbrContact")]
        [JsonProperty("zbrContact")]
        public string ZbrContact { get; set; }
        /// <summary>
        /// 标段采购单位联系电话
        /// </summary>
        [XmlAttribute("zbrPhone")]
        [JsonProperty("zbrPhone")]
        public string ZbrPhone { get; set; }
    }
}
