/*
 * Pairs a part file id and name with a component id, all strings. It holds no object reference to
 * TbPartFile, so the only link between them is the matching id values.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace MideVan.CA.Utility.DTO.ZBInterfaceModel
{
    public class TbComponentIds
    {
        [XmlAttribute("tbPartFileId")]
        [JsonProperty("tbPartFileId")]
        public string TbPartFileId { get; set; }

        [XmlAttribute("tbComponentId")]
        [JsonProperty("tbComponentId")]
        public string TbComponentId { get; set; }

        [XmlAttribute("tbPartFileName")]
        [JsonProperty("tbPartFileName")]
        public string TbPartFileName { get; set; }
    }
}
