/*
 * Holds one staff member of a bidder for XML and JSON: name, id document, education, experience,
 * title, contract date, on-the-job state, several attachments and a nested list of certificates.
 * Each attachment kind appears as an id string paired with a List<FileDownVo> of download entries.
 * A staff record is therefore the deepest payload among the bidder records: staff, then CertVo,
 * then FileDownVo.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace MideVan.CA.Utility.DTO.BidderModules {
    /// <summary>
    /// OtherAttachment is the id partner of OtherAttachmentUrlList even though its key has no id
    /// suffix; the same pairing holds for laborContract, degree, post, scan and social files.
    /// JobStatus is a Boolean? element, because XmlSerializer cannot write a nullable type as an
    /// attribute, so null (state not given) is kept apart from false. Each list is written as
    /// repeated elements named after the list, with no wrapper. Ids and lists are set on their own,
    /// so one can be filled while the other is empty.
    /// </summary>
    public class StaffVo {
        /// <summary>
        /// 人员Id
        /// </summary>
        [XmlAttribute("sourceId")]
        [JsonProperty("sourceId")]
        public string Id { get; set; }
        /// <summary>
        /// 姓名
        /// </summary>
        [XmlAttribute("staffName")]
        [JsonProperty("staffName")]
        public string StaffName { get; set; }
        /// <summary>
        /// 证件类型
        /// </summary>
        [XmlAttribute("certType")]
        [JsonProperty("certType")]
        public string CertType { get; set; }
        /// <summary>
        /// 证件号
        /// </summary>
        [XmlAttribute("certNo")]
        [JsonProperty("certNo")]
        public string CertNo { get; set; }
        /// <summary>
        /// 学历
        /// </summary>
        [XmlAttribute("degree")]
        [JsonProperty("degree")]
        public string Degree { get; set; }
        /// <summary>
        /// 学位
        /// </summary>
        [XmlAttribute("degreeName")]
        [JsonProperty("degreeName")]
        public string DegreeName { get; set; }
        /// <summary>
        /// 工作经验
        /// </summary>
        [XmlAttribute("workingExperience")]
        [JsonProperty("workingExperience")]
        public string WorkingExperience { get; set; }
        /// <summary>
        /// 专业职称
        /// </summary>
        [XmlAttribute("technicalTitle")]
        [JsonProperty("technicalTitle")]
        public string TechnicalTitle { get; set; }
        /// <summary>
        /// 劳动合同附件Id
        /// </summary>
        [XmlAttribute("laborContractAttachmentid")]
        [JsonProperty("laborContractAttachmentid")]
        public string LaborContractAttachmentid { get; set; }

        /// <summary>
        /// 学历附件Id
        /// </summary>
        [XmlAttribute("degreeAttachmentid")]
        [JsonProperty("degreeAttachmentid")]
        public string DegreeAttachmentid { get; set; }

        /// <summary>
        /// 专业职称附件Id
        /// </summary>
        [XmlAttribute("postAttachmentid")]
        [JsonProperty("postAttachmentid")]
        public string PostAttachmentid { get; set; }

        /// <summary>
        /// 养老保险附件Id
        /// </summary>
        [XmlAttribute("otherAttachment")]
        [JsonProperty("otherAttachment")]
        public string OtherAttachment { get; set; }
        /// <summary>
        /// 在岗状态
        /// </summary>
        [XmlElement("jobStatus")]
        [JsonProperty("jobStatus")]
        public Boolean? JobStatus { get; set; }
        /// <summary>
        /// 劳动合同附件URL地址
        /// </summary>
        [XmlElement("laborContractAttachmentUrlList")]
        [JsonProperty("laborContractAttachmentUrlList")]
        public List<FileDownVo> LaborContractAttachmentUrlList { get; set; }
        /// <summary>
        /// 学历附件URL地址
        /// </summary>
        [XmlElement("degreeAttachmentUrlList")]
        [JsonProperty("degreeAttachmentUrlList")]
        public List<FileDownVo> DegreeAttachmentUrlList { get; set; }
        /// <summary>
        /// 专业职称附件URL地址
        /// </summary>
        [XmlElement("postAttachmentUrlList")]
        [JsonProperty("postAttachmentUrlList")]
        public List<FileDownVo> PostAttachmentUrlList { get; set; }
        /// <summary>
        /// 养老保险附件URL地址
        /// </summary>
        [XmlElement("otherAttachmentUrlList")]
        [JsonProperty("otherAttachmentUrlList")]
        public List<FileDownVo> OtherAttachmentUrlList { get; set; }

        /// <summary>
        /// This is the id of the scanned file, and its download entries are held in
        /// ScanFileUrlList.
        /// </summary>
        [XmlAttribute("scanFileId")]
        [JsonProperty("scanFileId")]
        public string ScanFileId { get; set; }

        /// <summary>
        /// Each entry is written as a repeated scanFileUrlList element, and a null list writes
        /// nothing.
        /// </summary>
        [XmlElement("scanFileUrlList")]
        [JsonProperty("scanFileUrlList")]
        public List<FileDownVo> ScanFileUrlList { get; set; }



        /// <summary>
        /// 专业职称级别
        /// </summary>
        [XmlAttribute("titleLevel")]
        [JsonProperty("titleLevel")]
        public string TitleLevel { get; set; }

        /// <summary>
        /// 劳动合同签订日期
        /// </summary>
        [XmlAttribute("employmentContractTime")]
        [JsonProperty("employmentContractTime")]
        public string EmploymentContractTime { get; set; }

        /// <summary>
        /// 社保记录附件Id
        /// </summary>
        [XmlAttribute("socialFileId")]
        [JsonProperty("socialFileId")]
        public string SocialFileId { get; set; }
        /// <summary>
        /// 社保记录附件URL地址
        /// </summary>
        [XmlElement("socialFileUrlList")]
        [JsonProperty("socialFileUrlList")]
        public List<FileDownVo> SocialFileUrlList { get; set; }

        /// <summary>
        /// Each CertVo is written as a repeated certVOList element that carries its own attributes,
        /// its certValid element and its certFileList entries. A missing list stays null rather
        /// than empty.
        /// </summary>
        [XmlElement("certVOList")]
        [JsonProperty("certVOList")]
        public List<CertVo> CertVOList { get; set; }
    }
}
