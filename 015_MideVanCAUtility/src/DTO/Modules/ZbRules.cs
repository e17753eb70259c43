/*
 * Holds one evaluation rule for XML and JSON, as child elements with camelCase keys: the bid
 * content and its type, the parameter, the rule text, the terms id, control and data types, the
 * pass state, and the value with its date format and display form. Many field names match those in
 * TableDataVariablesBlank, but those are read from upper-case JSON keys.
 */
using System;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace MideVan.CA.Utility.DTO.Modules
{
    /// <summary>
    /// Every member is an element, including ControlType and DataType as Int32?, because
    /// XmlSerializer cannot map nullable types to attributes. A null value for these leaves their
    /// meaning unset rather than zero.
    /// </summary>
    public class ZbRules
    {
        /// <summary>
        /// 标段
        /// </summary>
        [XmlElement("bidContent")]
        [JsonProperty("bidContent")]
        public String BidContent { get; set; }
        /// <summary>
        /// 标段类型
        /// </summary>
        [XmlElement("bidContentType")]
        [JsonProperty("bidContentType")]
        public String BidContentType { get; set; }
        /// <summary>
        /// 评标参数
        /// </summary>
        [XmlElement("psTermsParam")]
        [JsonProperty("psTermsParam")]
        public String PsTermsParam { get; set; }
        /// <summary>
        /// 规则
        /// </summary>
        [XmlElement("rule")]
        [JsonProperty("rule")]
        public String Rule { get; set; }
        /// <summary>
        /// 评标条款Id
        /// </summary>
        [XmlElement("termsId")]
        [JsonProperty("termsId")]
        public String TermsId { get; set; }
        /// <summary>
        /// 控件类型
        /// </summary>
        [XmlElement("controlType")]
        [JsonProperty("controlType")]
        public Int32? ControlType { get; set; }
        /// <summary>
        /// 数据类型
        /// </summary>
        [XmlElement("dataType")]
        [JsonProperty("dataType")]
        public Int32? DataType { get; set; }
        /// <summary>
        /// Null means not yet judged, which is kept apart from false.
        /// </summary>
        [XmlElement("isPass")]
        [JsonProperty("isPass")]
        public Boolean? IsPass { get; set; }
        /// <summary>
        /// This is the raw value as text; TbDisplayValue holds its display form.
        /// </summary>
        [XmlElement("tbValue")]
        [JsonProperty("tbValue")]
        public String TbValue { get; set; }
        /// <summary>
        /// 日期格式
        /// </summary>
        [XmlElement("dateTimeFormat")]
        [JsonProperty("dateTimeFormat")]
        public String DateTimeFormat { get; set; }
        /// <summary>
        /// This is the display form of TbValue, kept separately so the raw text stays unchanged.
        /// </summary>
        [XmlElement("tbDisplayValue")]
        [JsonProperty("tbDisplayValue")]
        public String TbDisplayValue { get; set; }
    }
}
