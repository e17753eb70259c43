using Newtonsoft.Json;
using System.Xml.Serialization;

namespace MideVan.CA.Utility.DTO.ZBInterfaceModel
{
    /// <summary>
    /// 标段清单数据
    /// </summary>
    public class AutoKb
    {
        /// <summary>
        /// 0计算后有变化 1 计算后无变化
        /// </summary>
        [XmlAttribute("needManualOperation")]
        [JsonProperty("needManualOperation")]
        public string NeedManualOperation { get; set; }
    }
}
