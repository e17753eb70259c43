/*
 * Holds one contract record of a bidder (name, number, leader, amount, signing time, year and
 * proof attachments) as a plain data object that both XmlSerializer and Newtonsoft.Json read and
 * write. Each property is bound to the same camelCase name in both formats, so XML and JSON use
 * the same keys, such as sourceId for Id. Single values become XML attributes, and the nullable
 * flag and the file lists become child elements. Amounts, times and the year are kept as strings,
 * so any text passes through without parsing or format checks.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace MideVan.CA.Utility.DTO.BidderModules {
    /// <summary>
    /// Each attachment id string sits beside a List&lt;FileDownVo&gt; holding name and URL pairs
    /// for the same material, and nothing in the class keeps the two in step. CheckOrderFileUrlList
    /// is bound to the key checkOrderFileList, not to its own property name. ValidStatus is mapped
    /// as an element because XmlSerializer cannot write a Nullable type as an attribute; a missing
    /// value stays null, which is not the same as false. Because the lists use XmlElement without
    /// XmlArray, each FileDownVo is written as a repeated element named after the list, with no
    /// wrapper element.
    /// </summary>
    public class AchievementVo {
        /// <summary>
        /// 业绩档案Id
        /// </summary>
        [XmlAttribute("sourceId")]
        [JsonProperty("sourceId")]
        public string Id { get; set; }
        /// <summary>
        /// 业绩名称
        /// </summary>
        [XmlAttribute("contractName")]
        [JsonProperty("contractName")]
        public string ContractName { get; set; }
        /// <summary>
        /// 业绩编号
        /// </summary>
        [XmlAttribute("contractNum")]
        [JsonProperty("contractNum")]
        public string ContractNum { get; set; }
        /// <summary>
        /// 负责人
        /// </summary>
        [XmlAttribute("leaderUserName")]
        [JsonProperty("leaderUserName")]
        public string LeaderUserName { get; set; }
        /// <summary>
        /// 合同金额
        /// </summary>
        [XmlAttribute("contractAmount")]
        [JsonProperty("contractAmount")]
        public string ContractAmount { get; set; }
        /// <summary>
        /// 合同签订时间
        /// </summary>
        [XmlAttribute("contractSignTime")]
        [JsonProperty("contractSignTime")]
        public string ContractSignTime { get; set; }
        /// <summary>
        /// 证明材料-中标通知书/成交通知书-文件Id
        /// </summary>
        [XmlAttribute("biddingAttachmentid")]
        [JsonProperty("biddingAttachmentid")]
        public string BiddingAttachmentid { get; set; }
        /// <summary>
        /// 证明材料-合同主要页-文件Id
        /// </summary>
        [XmlAttribute("contractAttachmentid")]
        [JsonProperty("contractAttachmentid")]
        public string ContractAttachmentid { get; set; }
        /// <summary>
        /// 业绩有效状态
        /// </summary>
        [XmlElement("validStatus")]
        [JsonProperty("validStatus")]
        public Boolean? ValidStatus { get; set; }
        /// <summary>
        /// 证明材料-中标通知书/成交通知书 URL地址
        /// </summary>
        [XmlElement("biddingAttachmentUrlList")]
        [JsonProperty("biddingAttachmentUrlList")]
        public List<FileDownVo> BiddingAttachmentUrlList { get; set; }
        /// <summary>
        /// 证明材料-合同主要页 URL地址
        /// </summary>
        [XmlElement("contractAttachmentUrlList")]
        [JsonProperty("contractAttachmentUrlList")]
        public List<FileDownVo> ContractAttachmentUrlList { get; set; }

        /// <summary>
        /// 年份
        /// </summary>
        [XmlAttribute("year")]
        [JsonProperty("year")]
        public string Year { get; set; }

        /// <summary>
        /// 曾用名
        /// </summary>
        [XmlAttribute("anotherName")]
        [JsonProperty("anotherName")]
        public string AnotherName { get; set; }

        /// <summary>
        /// 项目经理
        /// </summary>
        [XmlAttribute("projectManager")]
        [JsonProperty("projectManager")]
        public string ProjectManager { get; set; }
        /// <summary>
        /// 查验函附件
        /// </summary>
        [XmlAttribute("checkOrderFileId")]
        [JsonProperty("checkOrderFileId")]
        public string CheckOrderFileId { get; set; }

        /// <summary>
        /// 查验函附件
        /// </summary>
        [XmlElement("checkOrderFileList")]
        [JsonProperty("checkOrderFileList")]
        public List<FileDownVo> CheckOrderFileUrlList { get; set; }
    }
}
