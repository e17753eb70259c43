/*
 * Declares the outer object, whose only content is one zbInfo child element, and ZbProjectInfo,
 * the project details that ZbInfo nests. ZbProjectInfo keeps its codes, names, contact and method
 * fields as string attributes, nests PurchaserInfo and BdInfo as child elements, and has one int,
 * HaveTaxFlag. Both classes map to XML and JSON with matching names.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace MideVan.CA.Utility.DTO.ZBInterfaceModel
{
    /// <summary>
    /// 根节点对应<bidCategory code="A">。
    /// 招标文件有节点<bidCategory>,无字编码，属性code标识类型，"A"为电子招标文件。
    /// </summary>
    public class ZBInterface
    {
        /// <summary>
        /// This is null when zbInfo is absent from the input, so project data can only be reached
        /// through ZbInfo.ZbProjectInfo after a null check.
        /// </summary>
        [XmlElement("zbInfo")]
        [JsonProperty("zbInfo")]
        public ZbInfo ZbInfo { get; set; }
    }

    /// <summary>
    /// 项目属性信息
    /// </summary>
    public class ZbProjectInfo
    {
        [XmlAttribute("gcId")]
        [JsonProperty("gcId")]
        public string GcId { get; set; }

        [XmlAttribute("gcCode")]
        [JsonProperty("gcCode")]
        public string GcCode { get; set; }

        [XmlAttribute("gcName")]
        [JsonProperty("gcName")]
        public string GcName { get; set; }

        [XmlAttribute("zbMethod")]
        [JsonProperty("zbMethod")]
        public string ZbMethod { get; set; }

        [XmlAttribute("zbForm")]
        [JsonProperty("zbForm")]
        public string ZbForm { get; set; }

        [XmlAttribute("zbFormDescr")]
        [JsonProperty("zbFormDescr")]
        public string ZbFormDescr { get; set; }

        [XmlAttribute("qualificationMethod")]
        [JsonProperty("qualificationMethod")]
        public string QualificationMethod { get; set; }

        [XmlAttribute("zbdlName")]
        [JsonProperty("zbdlName")]
        public string ZbdlName { get; set; }

        [XmlAttribute("zbdlCode")]
        [JsonProperty("zbdlCode")]
        public string ZbdlCode { get; set; }

        [XmlAttribute("zbdlContact")]
        [JsonProperty("zbdlContact")]
        public string ZbdlContact { get; set; }

        [XmlAttribute("zbdlPhone")]
        [JsonProperty("zbdlPhone")]
        public string ZbdlPhone { get; set; }

        [XmlAttribute("secretType")]
        [JsonProperty("secretType")]
        public string SecretType { get; set; }

        /// <summary>
        /// IsSameSecretNumber and IsTBWJMustEncryption, like SecretType, are strings. Their values
        /// are kept as text, and no value is rejected when reading.
        /// </summary>
        [XmlAttribute("isSameSecretNumber")]
        [JsonProperty("isSameSecretNumber")]
        public string IsSameSecretNumber { get; set; }

        [XmlAttribute("isTBWJMustEncryption")]
        [JsonProperty("isTBWJMustEncryption")]
        public string IsTBWJMustEncryption { get; set; }

        /// <summary>
        /// PurchaserInfo and BdInfo are nested child elements rather than attributes, and they stay
        /// null when absent.
        /// </summary>
        [XmlElement("purchaserInfo")]
        [JsonProperty("purchaserInfo")]
        public PurchaserInfo PurchaserInfo { get; set; }

        [XmlElement("bdInfo")]
        [JsonProperty("bdInfo")]
        public BdInfo BdInfo { get; set; }

        /// <summary>
        /// HaveTaxFlag is the only int in ZbProjectInfo, and an unset value is written as 0.
        /// </summary>
        [XmlAttribute("haveTaxFlag")]
        [JsonProperty("haveTaxFlag")]
        public int HaveTaxFlag { get; set; }
    }
}
