/*
 * Holds one qualification of a bidder (name, grade, scope, type, issuing authority, issue and
 * invalid dates and certificate number) with its attachment, for XML and JSON under the same key
 * names. Dates stay as strings, and the attachment is given both as an id and as a list of
 * FileDownVo download entries.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace MideVan.CA.Utility.DTO.BidderModules {
    /// <summary>
    /// All single values are string attributes, so XmlSerializer leaves out any that are null.
    /// ValidStatus is a Boolean? and must be an element, because XmlSerializer cannot put a
    /// nullable type in an attribute; null means the state was not given. Each
    /// QualityAttachmentUrlList entry is written as a repeated qualityAttachmentUrlList element
    /// with fileName and downLoadUrl attributes, and there is no wrapper element.
    /// QualityAttachmentId names one file, while the list may hold any number of entries.
    /// </summary>
    public class QualificationVo {
        /// <summary>
        /// 资质Id
        /// </summary>
        [XmlAttribute("sourceId")]
        [JsonProperty("sourceId")]
        public string Id { get; set; }
        /// <summary>
        /// 资质名称
        /// </summary>
        [XmlAttribute("qualityName")]
        [JsonProperty("qualityName")]
        public string QualityName { get; set; }
        /// <summary>
        /// 资质等级
        /// </summary>
        [XmlAttribute("qualityGrade")]
        [JsonProperty("qualityGrade")]
        public string QualityGrade { get; set; }
        /// <summary>
        /// 许可范围
        /// </summary>
        [XmlAttribute("certificationScope")]
        [JsonProperty("certificationScope")]
        public string CertificationScope { get; set; }
        /// <summary>
        /// 附件Id
        /// </summary>
        [XmlAttribute("qualityAttachmentId")]
        [JsonProperty("qualityAttachmentId")]
        public string QualityAttachmentId { get; set; }
        /// <summary>
        /// 资质有效状态
        /// </summary>
        [XmlElement("validStatus")]
        [JsonProperty("validStatus")]
        public Boolean? ValidStatus { get; set; }
        /// <summary>
        /// 附件URL地址
        /// </summary>
        [XmlElement("qualityAttachmentUrlList")]
        [JsonProperty("qualityAttachmentUrlList")]
        public List<FileDownVo> QualityAttachmentUrlList { get; set; }
        /// <summary>
        /// 资质/证书类型
        /// </summary>
        [XmlAttribute("credType")]
        [JsonProperty("credType")]
        public string CredType { get; set; }
        /// <summary>
        /// 发证机关
        /// </summary>
        [XmlAttribute("issuingAuthority")]
        [JsonProperty("issuingAuthority")]
        public string IssuingAuthority { get; set; }
        /// <summary>
        /// 发证日期
        /// </summary>
        [XmlAttribute("issuingTime")]
        [JsonProperty("issuingTime")]
        public string IssuingTime { get; set; }
        /// <summary>
        /// 有效期
        /// </summary>
        [XmlAttribute("credWebsite")]
        [JsonProperty("credWebsite")]
        public string CredWebsite { get; set; }
        /// <summary>
        /// 证书编号
        /// </summary>
        [XmlAttribute("certificateCode")]
        [JsonProperty("certificateCode")]
        public string CertificateCode { get; set; }
        /// <summary>
        /// 失效时间
        /// </summary>
        [XmlAttribute("invalidTime")]
        [JsonProperty("invalidTime")]
        public string InvalidTime { get; set; }

    }
}
