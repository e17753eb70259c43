/*
 * Holds one certificate of a bidder or staff member (name, type, level, number, validity period
 * and attachment) for XML and JSON, with the same key names in both formats. StaffVo nests these
 * records in its certVOList, so a change here changes the staff payload too.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace MideVan.CA.Utility.DTO.BidderModules {
    /// <summary>
    /// The validity start and end times are plain strings, so no date format or order is checked.
    /// CertFileId is a single file id, while CertFileList holds the name and URL pairs, each
    /// written as a repeated certFileList element. CertValid is a Boolean? element rather than an
    /// attribute because XmlSerializer cannot map a nullable type to an attribute; null means no
    /// value was given.
    /// </summary>
    public class CertVo {
        /// <summary>
        /// 证书/证件Id
        /// </summary>
        [XmlAttribute("sourceId")]
        [JsonProperty("sourceId")]
        public string Id { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        [XmlAttribute("certName")]
        [JsonProperty("certName")]
        public string CertName { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        [XmlAttribute("certType")]
        [JsonProperty("certType")]
        public string CertType { get; set; }
        /// <summary>
        /// 等级
        /// </summary>
        [XmlAttribute("certLevel")]
        [JsonProperty("certLevel")]
        public string CertLevel { get; set; }
        /// <summary>
        /// 编号
        /// </summary>
        [XmlAttribute("certNum")]
        [JsonProperty("certNum")]
        public string CertNum { get; set; }
        /// <summary>
        /// 有效期开始时间
        /// </summary>
        [XmlAttribute("validStartTime")]
        [JsonProperty("validStartTime")]
        public string ValidStartTime { get; set; }
        /// <summary>
        /// 有效期结束时间
        /// </summary>
        [XmlAttribute("validEndTime")]
        [JsonProperty("validEndTime")]
        public string ValidEndTime { get; set; }
        /// <summary>
        /// 证书附件Id
        /// </summary>
        [XmlAttribute("certFileId")]
        [JsonProperty("certFileId")]
        public string CertFileId { get; set; }
        /// <summary>
        /// 证书附件URL地址
        /// </summary>
        [XmlElement("certFileList")]
        [JsonProperty("certFileList")]
        public List<FileDownVo> CertFileList { get; set; }
        /// <summary>
        /// 证书有效状态
        /// </summary>
        [XmlElement("certValid")]
        [JsonProperty("certValid")]
        public Boolean? CertValid { get; set; }
    }
}
