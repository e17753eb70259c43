/*
 * Describes one part of a TbFile: its naming, sequence and file-type text, its seal and page
 * counters as ints, the FromPt flag, and a nested list of TbPartFileList items. Scalar values map
 * to same-named XML attributes and JSON keys, and only the list becomes child elements. String
 * fields are taken as sent, while the int and bool fields must parse or deserialization fails.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace MideVan.CA.Utility.DTO.ZBInterfaceModel
{
    public class TbPartFile
    {
        [XmlAttribute("componentSequence")]
        [JsonProperty("componentSequence")]
        public string ComponentSequence { get; set; }

        [XmlAttribute("componentName")]
        [JsonProperty("componentName")]
        public string ComponentName { get; set; }

        [XmlAttribute("kbStageSequence")]
        [JsonProperty("kbStageSequence")]
        public string KbStageSequence { get; set; }

        /// <summary>
        /// IsSecretBid and Imported are strings, so values like "1" or "true" are kept exactly as
        /// sent and nothing here normalizes them.
        /// </summary>
        [XmlAttribute("isSecretBid")]
        [JsonProperty("isSecretBid")]
        public string IsSecretBid { get; set; }

        [XmlAttribute("fileType")]
        [JsonProperty("fileType")]
        public string FileType { get; set; }

        [XmlAttribute("tbPartFileId")]
        [JsonProperty("tbPartFileId")]
        public string TbPartFileId { get; set; }

        [XmlAttribute("fileExtension")]
        [JsonProperty("fileExtension")]
        public string FileExtension { get; set; }

        [XmlAttribute("imported")]
        [JsonProperty("imported")]
        public string Imported { get; set; }

        [XmlElement("tbPartFileList")]
        [JsonProperty("tbPartFileList")]
        public List<TbPartFileList> TbPartFileList { get; set; }

        /// <summary>
        /// SealStatus and SealCount are ints and serialize as 0 when unset.
        /// </summary>
        [XmlAttribute("sealStatus")]
        [JsonProperty("sealStatus")]
        public int SealStatus { get; set; }

        [XmlAttribute("sealCount")]
        [JsonProperty("sealCount")]
        public int SealCount { get; set; }

        [XmlAttribute("pdfUrl")]
        [JsonProperty("pdfUrl")]
        public string PdfUrl { get; set; }

        [XmlAttribute("fileName")]
        [JsonProperty("fileName")]
        public string FileName { get; set; }

        [XmlAttribute("taxInclusivePrice")]
        [JsonProperty("taxInclusivePrice")]
        public string TaxInclusivePrice { get; set; }

        [XmlAttribute("quoteType")]
        [JsonProperty("quoteType")]
        public string QuoteType { get; set; }

        [XmlAttribute("allPageNums")]
        [JsonProperty("allPageNums")]
        public int AllPageNums { get; set; }

        [XmlAttribute("allRowsCount")]
        [JsonProperty("allRowsCount")]
        public int AllRowsCount { get; set; }

        [XmlAttribute("editType")]
        [JsonProperty("editType")]
        public string EditType { get; set; }

        /// <summary>
        /// This is separate from TbFile.SupplierEditQuotationForm, and nothing in these classes
        /// copies one value to the other.
        /// </summary>
        [XmlAttribute("supplierEditQuotationForm")]
        [JsonProperty("supplierEditQuotationForm")]
        public int SupplierEditQuotationForm { get; set; }

        /// <summary>
        /// If it is missing from the input, this reads as false.
        /// </summary>
        [XmlAttribute("fromPt")]
        [JsonProperty("fromPt")]
        public bool FromPt { get; set; }
    }
}
