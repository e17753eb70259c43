/*
 * Holds one header as a string key and value under the JSON keys key and value, as listed in
 * Content.Heads.
 */
using Newtonsoft.Json;
namespace MideVan.CA.Utility.DTO.CheckResultModules {
    public class Head {
        [JsonProperty("key")]
        public string Key { get; set; }
        [JsonProperty("value")]
        public string Value { get; set; }
    }
}
