/*
 * Plain data classes with no logic of their own, which XmlSerializer and Json.NET both map onto
 * the same tree. TbRoot wraps TbInfo. TbFile holds part files whose entries carry content
 * controls, bid tables and variables. PbMethod holds flow steps whose items carry rules, terms and
 * pass results. Each list property is marked XmlElement, so in XML its items appear as repeated
 * sibling elements with no wrapper, and in JSON as an array under the same name. Callers do the
 * reading and writing; the classes hold no shared state and need no call order.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace MideVan.CA.Utility.DTO.Modules
{
    /// <summary>
    /// Field definition inside a document part. Every XML name matches its JSON name, so a rename
    /// must change both attributes or the two formats stop agreeing. Nearly every member is an XML
    /// attribute; only ccType, defaultValueType, groupContentControl, optionsList and rules are child elements.
    /// </summary>
    public class ContentControl
    {
        /// <summary>
        /// A string attribute left null is omitted from written XML, and a missing attribute reads
        /// back as null. Json.NET writes the same property as null by default, so the two outputs
        /// differ in shape but read back to the same values.
        /// </summary>
        [XmlAttribute("id")]
        [JsonProperty("id")]
        public string Id { get; set; }
        [XmlAttribute("ccTitle")]
        [JsonProperty("ccTitle")]
        public string CcTitle { get; set; }
        [XmlAttribute("displayValue")]
        [JsonProperty("displayValue")]
        public string DisplayValue { get; set; }
        [XmlAttribute("value")]
        [JsonProperty("value")]
        public string Value { get; set; }
        [XmlAttribute("ccTip")]
        [JsonProperty("ccTip")]
        public string CcTip { get; set; }
        [XmlAttribute("bookMark")]
        [JsonProperty("bookMark")]
        public string BookMark { get; set; }
        [XmlAttribute("appendAttribute")]
        [JsonProperty("appendAttribute")]
        public string AppendAttribute { get; set; }
        [XmlAttribute("ccField")]
        [JsonProperty("ccField")]
        public string CcField { get; set; }
        [XmlAttribute("ccKey")]
        [JsonProperty("ccKey")]
        public string CcKey { get; set; }
        /// <summary>
        /// XmlSerializer does not allow XmlAttribute on a nullable value type, so making this int?
        /// an attribute fails when the serializer is built. A missing ccType element reads as null,
        /// which stays distinct from 0.
        /// </summary>
        [XmlElement("ccType")]
        [JsonProperty("ccType")]
        public int? CcType { get; set; }
        [XmlAttribute("ccValue")]
        [JsonProperty("ccValue")]
        public string CcValue { get; set; }
        [XmlAttribute("ccVariableType")]
        [JsonProperty("ccVariableType")]
        public string CcVariableType { get; set; }
        [XmlAttribute("comefrom")]
        [JsonProperty("comefrom")]
        public string Comefrom { get; set; }
        [XmlAttribute("dataDic")]
        [JsonProperty("dataDic")]
        public string DataDic { get; set; }
        [XmlAttribute("dataHierarchy")]
        [JsonProperty("dataHierarchy")]
        public string DataHierarchy { get; set; }
        [XmlAttribute("dateFormat")]
        [JsonProperty("dateFormat")]
        public string DateFormat { get; set; }
        [XmlAttribute("decimalPlaces")]
        [JsonProperty("decimalPlaces")]
        public string DecimalPlaces { get; set; }
        [XmlAttribute("defaultValue")]
        [JsonProperty("defaultValue")]
        public string DefaultValue { get; set; }
        [XmlElement("defaultValueType")]
        [JsonProperty("defaultValueType")]
        public int? DefaultValueType { get; set; }
        [XmlAttribute("extension")]
        [JsonProperty("extension")]
        public string Extension { get; set; }
        [XmlAttribute("format")]
        [JsonProperty("format")]
        public string Format { get; set; }
        /// <summary>
        /// Typed as object, so the content is not bound to a class: XmlSerializer yields untyped
        /// XML nodes and Json.NET a JToken, and readers must check what they got. Td declares the
        /// same name as a string.
        /// </summary>
        [XmlElement("groupContentControl")]
        [JsonProperty("groupContentControl")]
        public object groupContentControl { get; set; }
        /// <summary>
        /// Every write emits bool attributes as true or false, and an absent one reads as false. On
        /// read, XML also accepts 1 and 0, but text such as True or yes makes deserialization
        /// throw.
        /// </summary>
        [XmlAttribute("isAbstract")]
        [JsonProperty("isAbstract")]
        public bool IsAbstract { get; set; }
        [XmlAttribute("isDisabled")]
        [JsonProperty("isDisabled")]
        public bool IsDisabled { get; set; }
        [XmlAttribute("isEditFromInput")]
        [JsonProperty("isEditFromInput")]
        public bool IsEditFromInput { get; set; }
        [XmlAttribute("isEditFromDB")]
        [JsonProperty("isEditFromDB")]
        public bool IsEditFromDB { get; set; }
        [XmlAttribute("isInsertInDocument")]
        [JsonProperty("isInsertInDocument")]
        public bool IsInsertInDocument { get; set; }
        [XmlAttribute("isLimit")]
        [JsonProperty("isLimit")]
        public bool IsLimit { get; set; }
        [XmlAttribute("isMultiLine")]
        [JsonProperty("isMultiLine")]
        public bool IsMultiLine { get; set; }
        [XmlAttribute("isRequired")]
        [JsonProperty("isRequired")]
        public bool IsRequired { get; set; }
        [XmlAttribute("isSingle")]
        [JsonProperty("isSingle")]
        public bool IsSingle { get; set; }
        [XmlAttribute("limitFrom")]
        [JsonProperty("limitFrom")]
        public string LimitFrom { get; set; }
        [XmlAttribute("limitTo")]
        [JsonProperty("limitTo")]
        public string LimitTo { get; set; }
        /// <summary>
        /// An absent maxLength reads as 0, so after reading, 0 and a missing attribute look the
        /// same. Non-numeric text fails the XML read, and a JSON null fails Json.NET, because the
        /// type is a plain int.
        /// </summary>
        [XmlAttribute("maxLength")]
        [JsonProperty("maxLength")]
        public int MaxLength { get; set; }
        /// <summary>
        /// Holds this control's label/value pairs. An optionsList element holding two list elements
        /// reads as an OptionsList whose List has two entries.
        /// </summary>
        [XmlElement("optionsList")]
        [JsonProperty("optionsList")]
        public OptionsList OptionsList { get; set; }
        [XmlAttribute("optionsListType")]
        [JsonProperty("optionsListType")]
        public int OptionsListType { get; set; }
        /// <summary>
        /// Unlike Td.Rules, which binds to the Rules class, this is an object, so rules under a
        /// content control arrive as raw XML nodes or a JToken.
        /// </summary>
        [XmlElement("rules")]
        [JsonProperty("rules")]
        public object Rules { get; set; }
        /// <summary>
        /// Seq is an int here and in Td and TbPartFileList but a string in Rule. Only the int
        /// fields sort numerically: as strings, 10 sorts before 9.
        /// </summary>
        [XmlAttribute("seq")]
        [JsonProperty("seq")]
        public int Seq { get; set; }
        [XmlAttribute("unit")]
        [JsonProperty("unit")]
        public string Unit { get; set; }
        [XmlAttribute("useRichEdit")]
        [JsonProperty("useRichEdit")]
        public string UseRichEdit { get; set; }
        [XmlAttribute("infoField")]
        [JsonProperty("infoField")]
        public string InfoField { get; set; }
    }

    /// <summary>
    /// Gives the list its outer element. XML reads as contentControls holding repeated
    /// contentControl elements, and JSON as an object with a contentControl array.
    /// </summary>
    public class ContentControls
    {
        [XmlElement("contentControl")]
        [JsonProperty("contentControl")]
        public List<ContentControl> ContentControl { get; set; }
    }

    /// <summary>
    /// Flat record of four attributes with no children. No other class here refers to it, so its
    /// placement depends on whoever serializes it.
    /// </summary>
    public class PeopleInfoOfTemplate
    {
        [XmlAttribute("inputName")]
        [JsonProperty("inputName")]
        public string InputName { get; set; }
        [XmlAttribute("inputValue")]
        [JsonProperty("inputValue")]
        public string InputValue { get; set; }
        [XmlAttribute("label")]
        [JsonProperty("label")]
        public string Label { get; set; }
        [XmlAttribute("inputAttribute")]
        [JsonProperty("inputAttribute")]
        public string InputAttribute { get; set; }
    }

    /// <summary>
    /// Inside this namespace, a bare List means this class, while List with a type argument still
    /// means the generic collection; OptionsList's List&lt;List&gt; depends on that.
    /// </summary>
    public class List
    {
        [XmlAttribute("label")]
        [JsonProperty("label")]
        public string Label { get; set; }
        [XmlAttribute("value")]
        [JsonProperty("value")]
        public string Value { get; set; }

    }

    /// <summary>
    /// Used by both ContentControl and Td, so changing its shape changes both.
    /// </summary>
    public class OptionsList
    {
        [XmlElement("list")]
        [JsonProperty("list")]
        public List<List> List { get; set; }

    }
    /// <summary>
    /// Entry to the flow tree. One psFlowItem holds the psFlowStep list; each step holds psLists
    /// items, and rules, terms and results hang below those items.
    /// </summary>
    public class PbMethod
    {
        [XmlElement("psFlowItem")]
        [JsonProperty("psFlowItem")]
        public PsFlowItem PsFlowItem { get; set; }
    }

    public class PsFlowItem
    {
        [XmlElement("psFlowStep")]
        [JsonProperty("psFlowStep")]
        public List<PsFlowStep> PsFlowStep { get; set; }
    }


    /// <summary>
    /// Steps keep document order. psFlowSequence is a string, so numeric ordering must parse it
    /// first.
    /// </summary>
    public class PsFlowStep
    {
        [XmlAttribute("psFlowSequence")]
        [JsonProperty("psFlowSequence")]
        public string PsFlowSequence { get; set; }
        [XmlAttribute("psFlowId")]
        [JsonProperty("psFlowId")]
        public string PsFlowId { get; set; }
        [XmlAttribute("psFlowName")]
        [JsonProperty("psFlowName")]
        public string PsFlowName { get; set; }
        /// <summary>
        /// An absent psMethod reads as 0, and non-numeric text makes the XML read fail.
        /// </summary>
        [XmlAttribute("psMethod")]
        [JsonProperty("psMethod")]
        public int PsMethod { get; set; }
        [XmlElement("psLists")]
        [JsonProperty("psLists")]
        public List<PsLists> PsLists { get; set; }
    }

    /// <summary>
    /// One item within a step. Its IsPass is separate from the one inside PsRulesResultList, and
    /// nothing here keeps the two in step.
    /// </summary>
    public class PsLists
    {
        [XmlAttribute("itemSequenceNumber")]
        [JsonProperty("itemSequenceNumber")]
        public string ItemSequenceNumber { get; set; }
        [XmlAttribute("psItemId")]
        [JsonProperty("psItemId")]
        public string PsItemId { get; set; }
        [XmlAttribute("itemName")]
        [JsonProperty("itemName")]
        public string ItemName { get; set; }
        [XmlAttribute("itemStandard")]
        [JsonProperty("itemStandard")]
        public string ItemStandard { get; set; }
        [XmlAttribute("responseContent")]
        [JsonProperty("responseContent")]
        public string ResponseContent { get; set; }
        [XmlElement("psRulesList")]
        [JsonProperty("psRulesList")]
        public PsRulesList PsRulesList { get; set; }
        [XmlElement("psTerms")]
        [JsonProperty("psTerms")]
        public PsTerms PsTerms { get; set; }
        /// <summary>
        /// As a bool? element it has three states: true, false, or null when the element is
        /// missing.
        /// </summary>
        [XmlElement("isPass")]
        [JsonProperty("isPass")]
        public bool? IsPass { get; set; }
        /// <summary>
        /// Each entry uses the attribute names tbPartFileId, tbComponentId and tbPartFileName,
        /// which TbPartFile and TbPartFileList also use, so items can be matched to files by
        /// comparing those strings.
        /// </summary>
        [XmlElement("tbComponentIds")]
        [JsonProperty("tbComponentIds")]
        public List<TbComponentIds> TbComponentIds { get; set; }
        [XmlElement("psRulesResultList")]
        [JsonProperty("psRulesResultList")]
        public PsRulesResultList PsRulesResultList { get; set; }

    }

    /// <summary>
    /// Each rules element binds to ZbRules, not to Rule or Rules. The flow tree and the table cells
    /// therefore use different rule shapes under the same XML name.
    /// </summary>
    public class PsRulesList
    {
        [XmlElement("rules")]
        [JsonProperty("rules")]
        public List<ZbRules> Rules { get; set; }

    }

    /// <summary>
    /// Pairs a BidTables tree with a nullable pass flag; TbPartFileList uses the same bidTables
    /// element name.
    /// </summary>
    public class PsRulesResultList
    {
        [XmlElement("bidTables")]
        [JsonProperty("bidTables")]
        public BidTables BidTables { get; set; }
        [XmlElement("isPass")]
        [JsonProperty("isPass")]
        public bool? IsPass { get; set; }
    }

    /// <summary>
    /// The full type name resolves to the Terms class at the end of this namespace. The lowercase
    /// property name does not affect either format, because the attributes fix the names.
    /// </summary>
    public class PsTerms
    {
        [XmlElement("terms")]
        [JsonProperty("terms")]
        public List<MideVan.CA.Utility.DTO.Modules.Terms> terms { get; set; }

    }

    /// <summary>
    /// A table row: a srmId attribute, td cells in document order, and a pass flag that reads as
    /// null when absent.
    /// </summary>
    public class RowBT
    {
        [XmlAttribute("srmId")]
        [JsonProperty("srmId")]
        public string SrmId { get; set; }
        [XmlElement("td")]
        [JsonProperty("td")]
        public List<Td> Td { get; set; }
        [XmlElement("isPass")]
        [JsonProperty("isPass")]
        public bool? IsPass { get; set; }
    }

    /// <summary>
    /// One rule with seq and tips attributes, a cases element, and a contentControl element that
    /// nests the full ContentControl mapping.
    /// </summary>
    public class Rule
    {
        [XmlAttribute("seq")]
        [JsonProperty("seq")]
        public string Seq { get; set; }
        [XmlAttribute("tips")]
        [JsonProperty("tips")]
        public string Tips { get; set; }
        [XmlElement("cases")]
        [JsonProperty("cases")]
        public Cases Cases { get; set; }

        [XmlElement("contentControl")]
        [JsonProperty("contentControl")]
        public ContentControl ContentControl { get; set; }
    }
    /// <summary>
    /// Binds Td.Rules: XML reads as rules holding repeated rule elements.
    /// </summary>
    public class Rules
    {
        [XmlElement("rule")]
        [JsonProperty("rule")]
        public List<Rule> Rule { get; set; }
    }


    /// <summary>
    /// Mostly attributes, with isPass and tbDisplayValue as child elements. No other class here
    /// refers to it.
    /// </summary>
    public class TableAdditional
    {
        [XmlAttribute("bidContent")]
        [JsonProperty("bidContent")]
        public string BidContent { get; set; }
        [XmlElement("isPass")]
        [JsonProperty("isPass")]
        public bool? IsPass { get; set; }
        /// <summary>
        /// okcount is kept as text, so any arithmetic on it has to parse the value first.
        /// </summary>
        [XmlAttribute("okcount")]
        [JsonProperty("okcount")]
        public string OkCount { get; set; }
        [XmlAttribute("psTermsParam")]
        [JsonProperty("psTermsParam")]
        public string PsTermsParam { get; set; }
        [XmlAttribute("rule")]
        [JsonProperty("rule")]
        public string Rule { get; set; }
        [XmlAttribute("tbValue")]
        [JsonProperty("tbValue")]
        public string TbValue { get; set; }
        /// <summary>
        /// tbDisplayValue is element content while tbValue is an attribute. In XML they sit in
        /// different places, though in JSON they are side by side.
        /// </summary>
        [XmlElement("tbDisplayValue")]
        [JsonProperty("tbDisplayValue")]
        public string TbDisplayValue { get; set; }
    }
    /// <summary>
    /// A missing attribute reads as null and an empty one as an empty string, so matching code must
    /// allow for both.
    /// </summary>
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

    /// <summary>
    /// There is no XmlRoot attribute, so when serialized on its own the root element takes the
    /// class name TbFile.
    /// </summary>
    public class TbFile
    {
        [XmlElement("tbPartFile")]
        [JsonProperty("tbPartFile")]
        public List<TbPartFile> TbPartFile { get; set; }
    }

    /// <summary>
    /// tbjVersion is kept as a string, so any version comparison is left to callers.
    /// </summary>
    public class TbInfo
    {
        [XmlAttribute("tbjVersion")]
        [JsonProperty("tbjVersion")]
        public string TbjVersion { get; set; }
        [XmlElement("zbProjectInfo")]
        [JsonProperty("zbProjectInfo")]
        public ZbProjectInfo ZbProjectInfo { get; set; }
    }
    /// <summary>
    /// One component with its entries held in tbPartFileList elements, in document order.
    /// </summary>
    public class TbPartFile
    {
        [XmlAttribute("componentSequence")]
        [JsonProperty("componentSequence")]
        public string ComponentSequence { get; set; }
        [XmlAttribute("componentName")]
        [JsonProperty("componentName")]
        public string ComponentName { get; set; }
        [XmlAttribute("fileType")]
        [JsonProperty("fileType")]
        public string FileType { get; set; }
        [XmlAttribute("tbPartFileId")]
        [JsonProperty("tbPartFileId")]
        public string TbPartFileId { get; set; }
        [XmlElement("tbPartFileList")]
        [JsonProperty("tbPartFileList")]
        public List<TbPartFileList> TbPartFileList { get; set; }
    }

    /// <summary>
    /// Each of the four child trees, appendixLocation, bidTables, variables and contentControls,
    /// reads as null when its element is missing.
    /// </summary>
    public class TbPartFileList
    {
        [XmlAttribute("seq")]
        [JsonProperty("seq")]
        public int Seq { get; set; }
        [XmlAttribute("tbPartFileName")]
        [JsonProperty("tbPartFileName")]
        public string TbPartFileName { get; set; }
        [XmlAttribute("tbComponentId")]
        [JsonProperty("tbComponentId")]
        public string TbComponentId { get; set; }
        [XmlAttribute("personnelRequirements")]
        [JsonProperty("personnelRequirements")]
        public string PersonnelRequirements { get; set; }
        [XmlAttribute("htmlId")]
        [JsonProperty("htmlId")]
        public string HtmlId { get; set; }
        [XmlElement("appendixLocation")]
        [JsonProperty("appendixLocation")]
        public AppendixLocation AppendixLocation { get; set; }
        [XmlElement("bidTables")]
        [JsonProperty("bidTables")]
        public BidTables BidTables { get; set; }
        [XmlElement("variables")]
        [JsonProperty("variables")]
        public Variables Variables { get; set; }
        [XmlElement("contentControls")]
        [JsonProperty("contentControls")]
        public ContentControls ContentControls { get; set; }
    }


    /// <summary>
    /// With no XmlRoot attribute the XML root is named TbRoot, while the JSON form is an object
    /// with a single tbInfo property.
    /// </summary>
    public class TbRoot
    {
        [XmlElement("tbInfo")]
        [JsonProperty("tbInfo")]
        public TbInfo tbInfo { get; set; }
    }



    /// <summary>
    /// A table cell that mirrors ContentControl's field names, except that it has no id or dataDic,
    /// adds isPass, types groupContentControl as a string and binds rules to the Rules class. A
    /// change to either field set needs the same check in the other.
    /// </summary>
    public class Td
    {
        [XmlAttribute("appendAttribute")]
        [JsonProperty("appendAttribute")]
        public string AppendAttribute { get; set; }

        [XmlAttribute("bookMark")]
        [JsonProperty("bookMark")]
        public string BookMark { get; set; }
        [XmlAttribute("ccField")]
        [JsonProperty("ccField")]
        public string CcField { get; set; }
        [XmlAttribute("ccKey")]
        [JsonProperty("ccKey")]
        public string CcKey { get; set; }
        [XmlAttribute("ccTip")]
        [JsonProperty("ccTip")]
        public string CcTip { get; set; }
        [XmlAttribute("ccTitle")]
        [JsonProperty("ccTitle")]
        public string CcTitle { get; set; }
        [XmlElement("ccType")]
        [JsonProperty("ccType")]
        public int? CcType { get; set; }
        [XmlAttribute("ccValue")]
        [JsonProperty("ccValue")]
        public string CcValue { get; set; }
        [XmlAttribute("ccVariableType")]
        [JsonProperty("ccVariableType")]
        public string CcVariableType { get; set; }
        [XmlAttribute("comefrom")]
        [JsonProperty("comefrom")]
        public string Comefrom { get; set; }
        [XmlAttribute("dataHierarchy")]
        [JsonProperty("dataHierarchy")]
        public string DataHierarchy { get; set; }
        [XmlAttribute("dateFormat")]
        [JsonProperty("dateFormat")]
        public string DateFormat { get; set; }
        [XmlAttribute("decimalPlaces")]
        [JsonProperty("decimalPlaces")]
        public string DecimalPlaces { get; set; }
        [XmlAttribute("defaultValue")]
        [JsonProperty("defaultValue")]
        public string DefaultValue { get; set; }
        [XmlElement("defaultValueType")]
        [JsonProperty("defaultValueType")]
        public int? DefaultValueType { get; set; }
        [XmlAttribute("extension")]
        [JsonProperty("extension")]
        public string Extension { get; set; }
        [XmlAttribute("format")]
        [JsonProperty("format")]
        public string Format { get; set; }
        /// <summary>
        /// Json.NET can read a number or bool into this string, but a JSON object or array here
        /// fails the read, whereas ContentControl's object property accepts it.
        /// </summary>
        [XmlElement("groupContentControl")]
        [JsonProperty("groupContentControl")]
        public string groupContentControl { get; set; }
        [XmlAttribute("isAbstract")]
        [JsonProperty("isAbstract")]
        public bool IsAbstract { get; set; }
        [XmlAttribute("isDisabled")]
        [JsonProperty("isDisabled")]
        public bool IsDisabled { get; set; }
        [XmlAttribute("isEditFromInput")]
        [JsonProperty("isEditFromInput")]
        public bool IsEditFromInput { get; set; }
        [XmlAttribute("isEditFromDB")]
        [JsonProperty("isEditFromDB")]
        public bool IsEditFromDB { get; set; }
        [XmlAttribute("isInsertInDocument")]
        [JsonProperty("isInsertInDocument")]
        public bool IsInsertInDocument { get; set; }
        [XmlAttribute("isLimit")]
        [JsonProperty("isLimit")]
        public bool IsLimit { get; set; }
        [XmlAttribute("isMultiLine")]
        [JsonProperty("isMultiLine")]
        public bool IsMultiLine { get; set; }
        [XmlAttribute("isRequired")]
        [JsonProperty("isRequired")]
        public bool IsRequired { get; set; }
        [XmlAttribute("isSingle")]
        [JsonProperty("isSingle")]
        public bool IsSingle { get; set; }
        [XmlAttribute("limitFrom")]
        [JsonProperty("limitFrom")]
        public string LimitFrom { get; set; }
        [XmlAttribute("limitTo")]
        [JsonProperty("limitTo")]
        public string LimitTo { get; set; }
        [XmlAttribute("maxLength")]
        [JsonProperty("maxLength")]
        public int MaxLength { get; set; }
        [XmlElement("optionsList")]
        [JsonProperty("optionsList")]
        public OptionsList OptionsList { get; set; }
        [XmlAttribute("optionsListType")]
        [JsonProperty("optionsListType")]
        public int OptionsListType { get; set; }
        /// <summary>
        /// Rule elements under a cell become Rule objects, each carrying its own ContentControl.
        /// </summary>
        [XmlElement("rules")]
        [JsonProperty("rules")]
        public Rules Rules { get; set; }
        [XmlAttribute("seq")]
        [JsonProperty("seq")]
        public int Seq { get; set; }
        [XmlAttribute("unit")]
        [JsonProperty("unit")]
        public string Unit { get; set; }
        [XmlAttribute("useRichEdit")]
        [JsonProperty("useRichEdit")]
        public string UseRichEdit { get; set; }
        [XmlAttribute("infoField")]
        [JsonProperty("infoField")]
        public string InfoField { get; set; }
        [XmlAttribute("displayValue")]
        [JsonProperty("displayValue")]
        public string DisplayValue { get; set; }
        [XmlAttribute("value")]
        [JsonProperty("value")]
        public string Value { get; set; }
        [XmlElement("isPass")]
        [JsonProperty("isPass")]
        public bool? IsPass { get; set; }
    }
    /// <summary>
    /// The id and text of one term, both attributes, listed by PsTerms.
    /// </summary>
    public class Terms
    {
        [XmlAttribute("termsId")]
        [JsonProperty("termsId")]
        public string TermsId { get; set; }
        [XmlAttribute("termsContent")]
        [JsonProperty("termsContent")]
        public string TermsContent { get; set; }
    }
}
