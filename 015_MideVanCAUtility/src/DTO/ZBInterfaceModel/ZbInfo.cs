/*
 * Declares ZbInfo, the record nested in ZBInterface, and EncCertInfo, the certificate details
 * nested in ZbInfo. ZbInfo carries tenant, owner, template and version text as attributes, with
 * ZbProjectInfo and EncCertInfo as child elements. Every scalar value in both classes is a string,
 * so nothing is parsed or range-checked on reading.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace MideVan.CA.Utility.DTO.ZBInterfaceModel
{
    //标段加密证书信息

    public class EncCertInfo
    {
        /// <summary>
        /// Writing AttributeName = "keyId" has the same effect as passing the name positionally, as
        /// the other properties do.
        /// </summary>
        [XmlAttribute(AttributeName = "keyId")]
        [JsonProperty("keyId")]
        public string KeyId { get; set; }

        [XmlAttribute("keyAlgo")]
        [JsonProperty("keyAlgo")]
        public string KeyAlgo { get; set; }

        /// <summary>
        /// KeyLength is text, so a length of 2048 arrives as "2048" and is not validated.
        /// </summary>
        [XmlAttribute("keyLength")]
        [JsonProperty("keyLength")]
        public string KeyLength { get; set; }

        [XmlAttribute("encCertSn")]
        [JsonProperty("encCertSn")]
        public string EncCertSn { get; set; }

        /// <summary>
        /// EncCert is the one element-mapped string. XML carries it as the text of an encCert child
        /// element rather than an attribute, and XmlSerializer reads that text content into the
        /// string.
        /// </summary>
        [XmlElement("encCert")]
        [JsonProperty("encCert")]
        public string EncCert { get; set; }
    }

    /// <summary>
    /// 单个招标文件，对应zbInfo节点。
    /// </summary>
    public class ZbInfo
    {
        [XmlAttribute(AttributeName = "tenantId")]
        [JsonProperty("tenantId")]
        public string TenantId { get; set; }

        [XmlAttribute("domain")]
        [JsonProperty("domain")]
        public string Domain { get; set; }

        [XmlAttribute("projectType")]
        [JsonProperty("projectType")]
        public string ProjectType { get; set; }

        [XmlAttribute("zbrCode")]
        [JsonProperty("zbrCode")]
        public string ZbrCode { get; set; }

        [XmlAttribute("zbrName")]
        [JsonProperty("zbrName")]
        public string ZbrName { get; set; }

        [XmlAttribute("zbjEdition")]
        [JsonProperty("zbjEdition")]
        public string ZbjEdition { get; set; }

        /// <summary>
        /// ZbjEdition, ZbjVersion and TbjMinVersion are plain strings. Comparing versions needs
        /// parsing, because as text "10" sorts before "9".
        /// </summary>
        [XmlAttribute("zbjVersion")]
        [JsonProperty("zbjVersion")]
        public string ZbjVersion { get; set; }

        [XmlAttribute("zbjId")]
        [JsonProperty("zbjId")]
        public string ZbjId { get; set; }

        [XmlAttribute("templateName")]
        [JsonProperty("templateName")]
        public string TemplateName { get; set; }

        [XmlAttribute("templateId")]
        [JsonProperty("templateId")]
        public string TemplateId { get; set; }

        [XmlAttribute("isZbfileContainDoc")]
        [JsonProperty("isZbfileContainDoc")]
        public string IsZbfileContainDoc { get; set; }

        [XmlElement("zbProjectInfo")]
        [JsonProperty("zbProjectInfo")]
        public ZbProjectInfo ZbProjectInfo { get; set; }

        [XmlAttribute("tbjMinVersion")]
        [JsonProperty("tbjMinVersion")]
        public string TbjMinVersion { get; set; }

        [XmlElement("encCertInfo")]
        [JsonProperty("encCertInfo")]
        public EncCertInfo EncCertInfo { get; set; }

        /// <summary>
        /// This is a separate value from EncCertInfo.EncCertSn, and nothing in these classes keeps
        /// the two equal.
        /// </summary>
        [XmlAttribute("encCertSn")]
        [JsonProperty("encCertSn")]
        public string EncCertSn { get; set; }

        /// <summary>
        /// CreateFileTime is text rather than a DateTime, so its format is whatever the source
        /// wrote.
        /// </summary>
        [XmlAttribute("createFileTime")]
        [JsonProperty("createFileTime")]
        public string CreateFileTime { get; set; }

        [XmlAttribute("legalPerson")]
        [JsonProperty("legalPerson")]
        public string LegalPerson { get; set; }

        [XmlAttribute("projectTypeDescr")]
        [JsonProperty("projectTypeDescr")]
        public string ProjectTypeDescr { get; set; }
    }
}
