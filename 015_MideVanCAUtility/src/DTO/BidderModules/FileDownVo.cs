/*
 * Holds one downloadable file as a name and a URL, written as two XML attributes or two JSON keys;
 * every file list in the bidder records holds these entries.
 */
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace MideVan.CA.Utility.DTO.BidderModules {
    /// <summary>
    /// Both values are free strings, and neither the URL nor the name is checked.
    /// </summary>
    public class FileDownVo {
        /// <summary>
        /// 名称
        /// </summary>
        [XmlAttribute("fileName")]
        [JsonProperty("fileName")]
        public string FileName { get; set; }
        /// <summary>
        /// 下载地址
        /// </summary>
        [XmlAttribute("downLoadUrl")]
        [JsonProperty("downLoadUrl")]
        public string DownLoadUrl { get; set; }
    }
}
