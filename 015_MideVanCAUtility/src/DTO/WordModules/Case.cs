/*
 * Carries one seq, title and value triple as XML attributes or JSON keys with the same names. All
 * three are strings, so any text passes through unparsed.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace MideVan.CA.Utility.DTO.WordModules
{
    public class Case
    {
        /// <summary>
        ///     iname、word书签
        /// </summary>
        [XmlAttribute("seq")]
        [JsonProperty("seq")]
        public string Seq { get; set; }

        /// <summary>
        ///     '正文内名称'
        /// </summary>
        [XmlAttribute("ccTitle")]
        [JsonProperty("ccTitle")]
        public string CcTitle { get; set; }

        [XmlAttribute("ccValue")]
        [JsonProperty("ccValue")]
        public string CcValue { get; set; }
    }
}
