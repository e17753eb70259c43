/*
 * Holds one named table group in JSON: its Content of headers and rows, plus a list of Result
 * outcomes for that group.
 */
using Newtonsoft.Json;

namespace MideVan.CA.Utility.DTO.CheckResultModules {
    public class TableGroupData {
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("content")]
        public Content Content { get; set; }
        [JsonProperty("result")]
        public System.Collections.Generic.List<Result> Results { get; set; }
    }
}
