/*
 * Defines the JSON form of a check result, made of two lists: blank-variable rows and named table
 * groups, each with its own content and per-item results. It carries Newtonsoft attributes only.
 */
using Newtonsoft.Json;
namespace MideVan.CA.Utility.DTO.CheckResultModules {
    public class CheckResult {
        /// <summary>
        /// The property name is plural, but the JSON key is the singular tableDataVariablesBlank; a
        /// missing key leaves the list null.
        /// </summary>
        [JsonProperty("tableDataVariablesBlank")]
        public System.Collections.Generic.List<MideVan.CA.Utility.DTO.CheckResultModules.TableDataVariablesBlank> tableDataVariablesBlanks { get; set; }

        [JsonProperty("tableGroupData")]
        public System.Collections.Generic.List<MideVan.CA.Utility.DTO.CheckResultModules.TableGroupData> tableGroupDatas { get; set; }
    }
}
