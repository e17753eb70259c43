/*
 * Defines data shapes for a bidding enterprise that carry no logic and are read and written by
 * both XmlSerializer and Newtonsoft.Json under the same camelCase names, so the two attribute
 * names on each property must be changed together. SubjectInfo is a flat profile of string fields.
 * SubjectOtherInfo links the same subjectId and subjectName to lists of qualification, staff,
 * achievement and finance items. TaxVo puts its scalar fields in XML attributes and its file list
 * in child elements. Properties have no initializers, so unset strings and lists stay null.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;


namespace MideVan.CA.Utility.DTO.BidderModules
{
    /// <summary>
    /// Every field, the registered amount included, is a string, so values pass through both
    /// serializers as text with no number parsing or formatting.
    /// </summary>
    public class SubjectInfo
    {
        #region Properties

        /// <summary>
        /// 企业ID
        /// </summary>
        [XmlElement("subjectId")]
        [JsonProperty("subjectId")]
        public string SubjectId { get; set; }
        
        /// <summary>
        /// 企业名称
        /// </summary>
        [XmlElement("subjectName")]
        [JsonProperty("subjectName")]
        public string SubjectName { get; set; }


        /// <summary>
        /// 统一社会信用代码
        /// </summary>
        [XmlElement("creditCode")]
        [JsonProperty("creditCode")]
        public string CreditCode { get; set; }
        /// <summary>
        /// 纳税人识别号
        /// </summary>
        [XmlElement("taxpayerCode")]
        [JsonProperty("taxpayerCode")]
        public string TaxpayerCode { get; set; }

        /// <summary>
        /// 注册资金
        /// </summary>
        [XmlElement("registerAmount")]
        [JsonProperty("registerAmount")]
        public string RegisterAmount { get; set; }


        /// <summary>
        /// 经济性质代码
        /// </summary>
        [XmlElement("economicsTypeCode")]
        [JsonProperty("economicsTypeCode")]
        public string EconomicsTypeCode { get; set; }

        /// <summary>
        /// 经济性质名称
        /// </summary>
        [XmlElement("economicsTypeName")]
        [JsonProperty("economicsTypeName")]
        public string EconomicsTypeName { get; set; }

        /// <summary>
        /// The phone is kept as plain text, and no format is checked here.
        /// </summary>
        [XmlElement("contactPhone")]
        [JsonProperty("contactPhone")]
        public string ContactPhone { get; set; }

        /// <summary>
        /// The email is not validated, so whatever string is set is serialized.
        /// </summary>
        [XmlElement("contactEmail")]
        [JsonProperty("contactEmail")]
        public string ContactEmail { get; set; }


        [XmlElement("legalPersonFullName")]
        [JsonProperty("legalPersonFullName")]
        public string LegalPersonFullName { get; set; }
        [XmlElement("legalPersonPhone")]
        [JsonProperty("legalPersonPhone")]
        public string LegalPersonPhone { get; set; }

        /// <summary>
        /// The charge person's name, phone and email below are separate from the legal person
        /// fields above, and nothing copies values between them.
        /// </summary>
        [XmlElement("corpChargePersonName")]
        [JsonProperty("corpChargePersonName")]
        public string CorpChargePersonName { get; set; }

        [XmlElement("corpChargePersonPhone")]
        [JsonProperty("corpChargePersonPhone")]
        public string CorpChargePersonPhone { get; set; }

        [XmlElement("corpChargePersonEmail")]
        [JsonProperty("corpChargePersonEmail")]
        public string CorpChargePersonEmail { get; set; }

        [XmlElement("registerAddress")]
        [JsonProperty("registerAddress")]
        public string RegisterAddress { get; set; }

        [XmlElement("registerPhone")]
        [JsonProperty("registerPhone")]
        public string RegisterPhone { get; set; }

        /// <summary>
        /// The bank name and bankNo together form the invoicing account details, and both are
        /// unchecked strings.
        /// </summary>
        [XmlElement("invoiceAccountBankName")]
        [JsonProperty("invoiceAccountBankName")]
        public string InvoiceAccountBankName { get; set; }

        /// <summary>
        /// As a string, the account number keeps leading zeros and any length that would overflow a
        /// numeric type.
        /// </summary>
        [XmlElement("bankNo")]
        [JsonProperty("bankNo")]
        public string BankNo { get; set; }


        #endregion
    }


    /// <summary>
    /// With XmlElement on a List, XmlSerializer writes each item as its own element named after the
    /// list, with no wrapper, while JSON writes an array. A null list is left out of the XML, while
    /// Newtonsoft by default writes null.
    /// </summary>
    public class SubjectOtherInfo
    {
        #region Properties

        /// <summary>
        /// 企业ID
        /// </summary>
        [XmlElement("subjectId")]
        [JsonProperty("subjectId")]
        public string SubjectId { get; set; }

        /// <summary>
        /// 企业名称
        /// </summary>
        [XmlElement("subjectName")]
        [JsonProperty("subjectName")]
        public string SubjectName { get; set; }

        /// <summary>
        /// 资质模块
        /// </summary>
        [XmlElement("qualificationVoList")]
        [JsonProperty("qualificationVoList")]
        public List<QualificationVo> QualificationVoList { get; set; }

        /// <summary>
        /// 人员模块
        /// </summary>
        [XmlElement("staffVoList")]
        [JsonProperty("staffVoList")]
        public List<StaffVo> StaffVoList { get; set; }

        /// <summary>
        /// 业绩模块
        /// </summary>
        [XmlElement("achievementVoList")]
        [JsonProperty("achievementVoList")]
        public List<AchievementVo> AchievementVoList { get; set; }

        /// <summary>
        /// 财务报表
        /// </summary>
        [XmlElement("financeVoList")]
        [JsonProperty("financeVoList")]
        public List<FinanceVo> FinanceVoList { get; set; }

        #endregion
    }

    /// <summary>
    /// The scalar properties become attributes on one element, and Id is written as sourceId in
    /// both formats, so renaming the property leaves the wire name unchanged.
    /// </summary>
    public class TaxVo
    {
        #region Properties
        /// <summary>
        /// 主键id
        /// </summary>
        [XmlAttribute("sourceId")]
        [JsonProperty("sourceId")]
        public string Id { get; set; }

        /// <summary>
        /// Year is text, not a number, so no range is checked, and when it is null the attribute is
        /// omitted.
        /// </summary>
        [XmlAttribute("year")]
        [JsonProperty("year")]
        public string Year { get; set; }

        /// <summary>
        /// 纳税人类型
        /// </summary>
        [XmlAttribute("payerType")]
        [JsonProperty("payerType")]
        public string PayerType { get; set; }

        /// <summary>
        ///级别
        /// </summary>
        [XmlAttribute("payerLevel")]
        [JsonProperty("payerLevel")]
        public string PayerLevel { get; set; }


        /// <summary>
        /// 级别 ID
        /// </summary>
        [XmlAttribute("payerLevelId")]
        [JsonProperty("payerLevelId")]
        public string PayerLevelId { get; set; }

        /// <summary>
        /// XmlSerializer only accepts simple types as attributes, so this List of FileDownVo is
        /// written as repeated elements instead.
        /// </summary>
        [XmlElement("payerLevelUrlList")]
        [JsonProperty("payerLevelUrlList")]
        public List<FileDownVo> PayerLevelUrlList { get; set; }
        #endregion
    }


}
