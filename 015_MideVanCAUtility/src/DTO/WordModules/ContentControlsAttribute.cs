/*
 * Maps a content-control definition under identical XML and JSON names: most settings are
 * attributes, while ccType, defaultValueType, groupContentControl, optionsList, rules and
 * infoFieldJson are child elements. Unlike the WordModules ColumnBT, the nullable ints ccType and
 * defaultValueType are elements here, which XmlSerializer maps without a string proxy, so an XML
 * document must supply them as child elements for them to be read. The same type is also the
 * contentControl element of each Rules entry.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace MideVan.CA.Utility.DTO.WordModules
{
    public class ContentControlsAttribute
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

        /// <summary>
        /// As an element rather than an attribute it can hold null: an absent ccType element or a
        /// JSON null leaves it null.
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

        /// <summary>
        /// Uses the same element mapping as ccType and is null when the element or JSON property is
        /// missing.
        /// </summary>
        [XmlElement("defaultValueType")]
        [JsonProperty("defaultValueType")]
        public int? DefaultValueType { get; set; }

        /// <summary>
        /// A JSON key distinct from defaultValueType: it is plural with a lowercase v and holds a
        /// list such as [1, 2].
        /// </summary>
        [XmlAttribute("defaultvalueTypes")]
        [JsonProperty("defaultvalueTypes")]
        public List<int> DefaultvalueTypes { get; set; }

        [XmlAttribute("extension")]
        [JsonProperty("extension")]
        public string Extension { get; set; }

        [XmlAttribute("format")]
        [JsonProperty("format")]
        public string Format { get; set; }

        /// <summary>
        /// Typed as object, so Json.NET yields a JToken or primitive and XmlSerializer an XmlNode
        /// array; consumers must check the runtime type.
        /// </summary>
        [XmlElement("groupContentControl")]
        [JsonProperty("groupContentControl")]
        public object groupContentControl { get; set; }

        /// <summary>
        /// Bool attributes default to false when absent and are always written by XmlSerializer.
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
        /// Plain ints, so an absent maxLength or optionsListType reads as 0, and XmlSerializer
        /// always writes the value.
        /// </summary>
        [XmlAttribute("maxLength")]
        [JsonProperty("maxLength")]
        public int MaxLength { get; set; }

        /// <summary>
        /// Each option is a repeated optionsList element with label and value attributes.
        /// </summary>
        [XmlElement("optionsList")]
        [JsonProperty("optionsList")]
        public List<OptionsList> OptionsList { get; set; }

        [XmlAttribute("optionsListType")]
        [JsonProperty("optionsListType")]
        public int OptionsListType { get; set; }

        /// <summary>
        /// Also typed as object, unlike the List&lt;Rules&gt; in the WordModules ColumnBT, so rules
        /// arrive untyped and are not bound to Rules or Rule.
        /// </summary>
        [XmlElement("rules")]
        [JsonProperty("rules")]
        public object Rules { get; set; }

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


        /// <summary>
        /// A child element carrying a label attribute, kept alongside the plain infoField string
        /// attribute.
        /// </summary>
        [XmlElement("infoFieldJson")]
        [JsonProperty("infoFieldJson")]
        public InfoFieldJson InfoFieldJson { get; set; }
    }
}
