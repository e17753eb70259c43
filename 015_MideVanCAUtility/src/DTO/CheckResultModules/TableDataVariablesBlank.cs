/*
 * Holds one blank-variable row of a check result, read from upper-case JSON keys. Newtonsoft
 * writes these keys exactly as declared, so output keeps the upper-case names.
 */
using Newtonsoft.Json;
using System;
namespace MideVan.CA.Utility.DTO.CheckResultModules {
    public class TableDataVariablesBlank {
        [JsonProperty("EVAL_ITEM_GUID")]
        public string PsItemId { get; set; }
        [JsonProperty("BID_CONTENT")]
        public string BidContent { get; set; }
        [JsonProperty("BID_CONTENT_TYPE")]
        public string BidContentType { get; set; }
        [JsonProperty("PS_TERMS_PARA")]
        public string PsTermsParam { get; set; }
        [JsonProperty("TB_VALUE")]
        public string TbValue { get; set; }
        [JsonProperty("RULE")]
        public string Rule { get; set; }
        /// <summary>
        /// A missing or null value stays null. A value that is not a whole number fails the
        /// conversion during deserialization.
        /// </summary>
        [JsonProperty("CONTROL_TYPE")]
        public Nullable<int> ControlType { get; set; }
        [JsonProperty("RULE_STR")]
        public string RuleStr { get; set; }
        /// <summary>
        /// This is the only lower-case key in the class, so output mixes the two styles.
        /// </summary>
        [JsonProperty("is_pass")]
        public bool? IsPass { get; set; }
        [JsonProperty("TB_VALUE_STR")]
        public string TbValueStr { get; set; }
    }
}
