/*
 * Holds the outcome of checking one evaluation item in a table group, read from snake_case JSON
 * keys. Every value except IsPass is a string, so counts and values pass through as text.
 */
using Newtonsoft.Json;
namespace MideVan.CA.Utility.DTO.CheckResultModules {
    public class Result {
        [JsonProperty("bid_content")]
        public string bidContent { get; set; }
        [JsonProperty("bid_table_name")]
        public string BidTableName { get; set; }
        /// <summary>
        /// The property name differs from its key: it is bound to eval_item_guid.
        /// </summary>
        [JsonProperty("eval_item_guid")]
        public string PsItemId { get; set; }
        /// <summary>
        /// Null, meaning no verdict was given, is kept apart from false.
        /// </summary>
        [JsonProperty("is_pass")]
        public bool? IsPass { get; set; }
        /// <summary>
        /// The count is held as text, so no number conversion takes place.
        /// </summary>
        [JsonProperty("ok_count")]
        public string OkCount { get; set; }
        [JsonProperty("ps_terms_para")]
        public string PsTermsPara { get; set; }
        [JsonProperty("rule")]
        public string Rule { get; set; }
        [JsonProperty("rule_str")]
        public string RuleStr { get; set; }
        [JsonProperty("tb_value")]
        public string TbValue { get; set; }
        [JsonProperty("tb_value_str")]
        public string TbValueStr { get; set; }
    }
}
