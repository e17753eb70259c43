/*
 * Holds one table's content in JSON: header pairs and rows.
 */
using Newtonsoft.Json;
namespace MideVan.CA.Utility.DTO.CheckResultModules {
    public class Content {
        /// <summary>
        /// Because the element type is object, Newtonsoft keeps each row as a JObject, a JArray or
        /// a primitive value, so readers must inspect the type.
        /// </summary>
        [JsonProperty("body")]
        public System.Collections.Generic.List<object> Bodys { get; set; }
        [JsonProperty("head")]
        public System.Collections.Generic.List<MideVan.CA.Utility.DTO.CheckResultModules.Head> Heads { get; set; }
    }
}
