/*
 * Describes one document inside a TbPartFile: its sequence, name, type, paging, the
 * ExcelfileName_TB, ExcelfileName_MB, SqliteFileName_MB and ZBSFileName names, seal and author
 * details, template links and quoting settings. It also holds four nested lists of KbList,
 * ColAttributeList, QuoteList and MaterialList entries. Scalar values map to same-named XML
 * attributes and JSON keys, and each list becomes repeated child elements with no wrapper. Most
 * fields are strings kept as sent, while the ints and the ViewInKb bool must parse.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace MideVan.CA.Utility.DTO.ZBInterfaceModel
{
    public class TbPartFileList
    {
        [XmlAttribute("seq")]
        [JsonProperty("seq")]
        public string Seq { get; set; }

        [XmlAttribute("tbPartFileName")]
        [JsonProperty("tbPartFileName")]
        public string TbPartFileName { get; set; }

        [XmlAttribute("tbPartFileType")]
        [JsonProperty("tbPartFileType")]
        public string TbPartFileType { get; set; }

        /// <summary>
        /// ViewInKb is the only bool in this class, and absent input reads as false.
        /// </summary>
        [XmlAttribute("viewInKb")]
        [JsonProperty("viewInKb")]
        public bool ViewInKb { get; set; }

        /// <summary>
        /// This uses the same key as TbComponentIds.TbComponentId, but it is only a string and
        /// holds no object link.
        /// </summary>
        [XmlAttribute("tbComponentId")]
        [JsonProperty("tbComponentId")]
        public string TbComponentId { get; set; }

        /// <summary>
        /// PageNumber and PageCount are strings, so a count of 12 arrives as "12". Compared as
        /// text, "9" sorts after "12".
        /// </summary>
        [XmlAttribute("pageNumber")]
        [JsonProperty("pageNumber")]
        public string PageNumber { get; set; }

        [XmlAttribute("pageCount")]
        [JsonProperty("pageCount")]
        public string PageCount { get; set; }

        [XmlAttribute("imported")]
        [JsonProperty("imported")]
        public string Imported { get; set; }

        [XmlAttribute("fileExtension")]
        [JsonProperty("fileExtension")]
        public string FileExtension { get; set; }

        [XmlAttribute("isTBS")]
        [JsonProperty("isTBS")]
        public string IsTBS { get; set; }

        /// <summary>
        /// KbList, ColAttributeList, QuoteList and MaterialList each serialize as repeated child
        /// elements named kbList, colAttributeList, quoteList and materialList. An absent JSON key
        /// leaves the list null.
        /// </summary>
        [XmlElement("kbList")]
        [JsonProperty("kbList")]
        public List<KbList> KbList { get; set; }

        [XmlElement("colAttributeList")]
        [JsonProperty("colAttributeList")]
        public List<ColAttributeList> ColAttributeList { get; set; }

        [XmlElement("quoteList")]
        [JsonProperty("quoteList")]
        public List<QuoteList> QuoteList { get; set; }

        [XmlAttribute("excelfileName_TB")]
        [JsonProperty("excelfileName_TB")]
        public string ExcelfileName_TB { get; set; }

        [XmlAttribute("excelfileName_MB")]
        [JsonProperty("excelfileName_MB")]
        public string ExcelfileName_MB { get; set; }

        [XmlAttribute("sqliteFileName_MB")]
        [JsonProperty("sqliteFileName_MB")]
        public string SqliteFileName_MB { get; set; }

        [XmlAttribute("zbsFileName")]
        [JsonProperty("zbsFileName")]
        public string ZBSFileName { get; set; }

        /// <summary>
        /// PdfUrl and FileName repeat the same-named fields of TbPartFile but are set
        /// independently.
        /// </summary>
        [XmlAttribute("pdfUrl")]
        [JsonProperty("pdfUrl")]
        public string PdfUrl { get; set; }

        [XmlAttribute("fileName")]
        [JsonProperty("fileName")]
        public string FileName { get; set; }

        [XmlAttribute("attFileName")]
        [JsonProperty("attFileName")]
        public string AttFileName { get; set; }

        /// <summary>
        /// The seal counters are ints and are written as 0 when unset.
        /// </summary>
        [XmlAttribute("sealStatus")]
        [JsonProperty("sealStatus")]
        public int SealStatus { get; set; }

        [XmlAttribute("sealCount")]
        [JsonProperty("sealCount")]
        public int SealCount { get; set; }

        [XmlAttribute("author")]
        [JsonProperty("author")]
        public string Author { get; set; }

        [XmlAttribute("lastEditor")]
        [JsonProperty("lastEditor")]
        public string LastEditor { get; set; }

        [XmlElement("materialList")]
        [JsonProperty("materialList")]
        public List<MaterialList> MaterialList { get; set; }

        [XmlAttribute("isTbPartFileTemplate")]
        [JsonProperty("isTbPartFileTemplate")]
        public string IsTbPartFileTemplate { get; set; }

        [XmlAttribute("isTbPartFileTemplateLocal")]
        [JsonProperty("isTbPartFileTemplateLocal")]
        public string IsTbPartFileTemplateLocal { get; set; }

        [XmlAttribute("tbPartFileTemplateId")]
        [JsonProperty("tbPartFileTemplateId")]
        public string TbPartFileTemplateId { get; set; }

        [XmlAttribute("tbPartFileTemplateName")]
        [JsonProperty("tbPartFileTemplateName")]
        public string TbPartFileTemplateName { get; set; }

        /// <summary>
        /// The property is named QuoteListEditByBidder, but its XML attribute and JSON key are
        /// isQuoteListEditByBidder. Input must use the key, not the property name.
        /// </summary>
        [XmlAttribute("isQuoteListEditByBidder")]
        [JsonProperty("isQuoteListEditByBidder")]
        public int QuoteListEditByBidder { get; set; }

        /// <summary>
        /// IsNeedRespond and SaveToXmlType are int codes, and a missing value reads as 0.
        /// </summary>
        [XmlAttribute("isNeedRespond")]
        [JsonProperty("isNeedRespond")]
        public int IsNeedRespond { get; set; }

        [XmlAttribute("saveToXmlType")]
        [JsonProperty("saveToXmlType")]
        public int SaveToXmlType { get; set; }

        [XmlAttribute("personnelRequirements")]
        [JsonProperty("personnelRequirements")]
        public string PersonnelRequirements { get; set; }

        [XmlAttribute("referenceResource")]
        [JsonProperty("referenceResource")]
        public string ReferenceResource { get; set; }

        /// <summary>
        /// This is kept as a string, so a count such as 2 arrives as "2" and is not checked to be
        /// numeric.
        /// </summary>
        [XmlAttribute("quotePriceDecimalNum")]
        [JsonProperty("quotePriceDecimalNum")]
        public string QuotePriceDecimalNum { get; set; }
    }
}
