/*
 * Top level of a file record, holding the size as text, three int settings and the list of
 * TbPartFile entries. Each TbPartFile in turn nests its TbPartFileList items.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace MideVan.CA.Utility.DTO.ZBInterfaceModel
{
    public class TbFile
    {
        [XmlAttribute("filesize")]
        [JsonProperty("filesize")]
        public string FileSize { get; set; }

        [XmlAttribute("quoteListEditType")]
        [JsonProperty("quoteListEditType")]
        public int QuoteListEditType { get; set; }

        [XmlAttribute("isCalculateItem")]
        [JsonProperty("isCalculateItem")]
        public int IsCalculateItem { get; set; }

        [XmlAttribute("supplierEditQuotationForm")]
        [JsonProperty("supplierEditQuotationForm")]
        public int SupplierEditQuotationForm { get; set; }

        /// <summary>
        /// Each part is a repeated tbPartFile child element with no wrapper. In JSON, an absent key
        /// leaves the list null.
        /// </summary>
        [XmlElement("tbPartFile")]
        [JsonProperty("tbPartFile")]
        public List<TbPartFile> TbPartFile { get; set; }
    }
}
