/*
 * Holds one year of a bidder's financial data, such as the audit flag, the auditor, income, profit
 * and the attached report and statements, for XML and JSON with the same key names. Most values
 * are strings, so amounts and the year pass through as text. Each attachment appears as an id,
 * sometimes a name, and a list of FileDownVo download entries, each written as a repeated XML
 * element.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace MideVan.CA.Utility.DTO.BidderModules {
    /// <summary>
    /// Audit is a non-nullable bool mapped to an attribute, so it is always written as true or
    /// false, and a missing JSON key deserializes to false. This means "not given" and "no" cannot
    /// be told apart. ReportValid, unlike the Boolean? flags in the other bidder records, is a
    /// string, so any text is accepted. The invalidity, accounting and audit report lists each pair
    /// with their own id field, and nothing here keeps them consistent.
    /// </summary>
    public class FinanceVo {
        /// <summary>
        /// Bound to sourceId in both formats, as the Id of the other bidder records is.
        /// </summary>
        [XmlAttribute("sourceId")]
        [JsonProperty("sourceId")]
        public string Id { get; set; }
        /// <summary>
        /// This is a separate key from sourceId, and both are kept as unchecked strings.
        /// </summary>
        [XmlAttribute("subjectId")]
        [JsonProperty("subjectId")]
        public string SubjectId { get; set; }
        /// <summary>
        /// 年份
        /// </summary>
        [XmlAttribute("year")]
        [JsonProperty("year")]
        public string Year { get; set; }
        /// <summary>
        /// 是否审计报告
        /// </summary>
        [XmlAttribute("audit")]
        [JsonProperty("audit")]
        public bool Audit { get; set; }
        /// <summary>
        /// 审计机构名称
        /// </summary>
        [XmlAttribute("auditOrgName")]
        [JsonProperty("auditOrgName")]
        public string AuditOrgName { get; set; }
        /// <summary>
        /// 会计收益
        /// </summary>
        [XmlAttribute("income")]
        [JsonProperty("income")]
        public string Income { get; set; }
        /// <summary>
        /// 会计利润
        /// </summary>
        [XmlAttribute("profit")]
        [JsonProperty("profit")]
        public string Profit { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [XmlAttribute("remark")]
        [JsonProperty("remark")]
        public string Remark { get; set; }
        /// <summary>
        /// 审计报告附件
        /// </summary>
        [XmlAttribute("auditReportId")]
        [JsonProperty("auditReportId")]
        public string AuditReportId { get; set; }
        /// <summary>
        /// 审计报告附件URL地址
        /// </summary>
        [XmlElement("auditReportUrlList")]
        [JsonProperty("auditReportUrlList")]
        public List<FileDownVo> AuditReportUrlList { get; set; }

        /// <summary>
        /// 审计报告名称
        /// </summary>
        [XmlAttribute("auditReportName")]
        [JsonProperty("auditReportName")]
        public string AuditReportName { get; set; }
        /// <summary>
        /// 会计报表（资产负债表、利润表）附件URL地址
        /// </summary>
        [XmlElement("accountingUrlList")]
        [JsonProperty("accountingUrlList")]
        public List<FileDownVo> AccountingUrlList { get; set; }
        /// <summary>
        /// 会计报表（资产负债表、利润表）附件名称
        /// </summary>
        [XmlAttribute("accountingName")]
        [JsonProperty("accountingName")]
        public string AccountingName { get; set; }
        /// <summary>
        /// 会计报表（资产负债表、利润表）附件ID
        /// </summary>
        [XmlAttribute("accountingId")]
        [JsonProperty("accountingId")]
        public string AccountingId { get; set; }

        /// <summary>
        /// 是否有效
        /// </summary>
        [XmlAttribute("reportValid")]
        [JsonProperty("reportValid")]
        public string ReportValid { get; set; }

        /// <summary>
        /// 失效附件URL地址
        /// </summary>
        [XmlElement("invalidityUrlList")]
        [JsonProperty("invalidityUrlList")]
        public List<FileDownVo> InvalidityUrlList { get; set; }

        /// <summary>
        /// 失效附件ID
        /// </summary>
        [XmlAttribute("invalidityId")]
        [JsonProperty("invalidityId")]
        public string InvalidityId { get; set; }


    }
}
