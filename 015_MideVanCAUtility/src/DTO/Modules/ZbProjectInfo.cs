/*
 * Wraps a single BdInfo under the key bdInfo for XML and JSON; when it is null, XmlSerializer
 * leaves the element out.
 */
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace MideVan.CA.Utility.DTO.Modules {
    public class ZbProjectInfo {
        /// <summary>
        /// 本地项目信息
        /// </summary>
        [XmlElement("bdInfo")]
        [JsonProperty("bdInfo")]
        public MideVan.CA.Utility.DTO.Modules.BdInfo BdInfo { get; set; }
    }
}
