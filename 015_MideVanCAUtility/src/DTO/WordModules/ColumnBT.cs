/*
 * Maps a control definition under identical XML and JSON names: nearly every setting is an XML
 * attribute, while groupContentControl, optionsList and rules are child elements. The two nullable
 * ints, CcType and DefaultValueType, cannot be XML attributes directly. Each is therefore hidden
 * from XmlSerializer and paired with a string property that converts on read and write, while JSON
 * sees only the int. This type is separate from the Modules ColumnBT, which BidTable uses.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Xml;
using System.Xml.Serialization;

namespace MideVan.CA.Utility.DTO.WordModules
{
    public class ColumnBT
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
        /// XmlIgnore keeps XmlSerializer off this nullable int, because it cannot map
        /// Nullable&lt;int&gt; to an attribute; CcTypeXml carries the XML value instead.
        /// </summary>
        [XmlIgnore]
        [JsonProperty("ccType")]
        public int? CcType { get; set; }

        /// <summary>
        /// This is the string proxy for ccType. Reading ccType="3" sets CcType to 3, and a missing
        /// or empty attribute sets null. On write, a null CcType returns null, so the attribute is
        /// omitted.
        /// </summary>
        [XmlAttribute("ccType")]
        [JsonIgnore]
        public string CcTypeXml
        {
            get { return CcType.HasValue ? XmlConvert.ToString(CcType.Value) : null; }
            // XmlConvert.ToInt32 parses culture-invariantly. Text such as "3.0" throws
            // FormatException and "2147483648" throws OverflowException, which makes Deserialize
            // throw InvalidOperationException.
            set { CcType = string.IsNullOrEmpty(value) ? (int?)null : XmlConvert.ToInt32(value); }
        }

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

        [XmlIgnore]
        [JsonProperty("defaultValueType")]
        public int? DefaultValueType { get; set; }

        /// <summary>
        /// Uses the same proxy pattern as CcTypeXml for defaultValueType: an empty or absent
        /// attribute gives null, and otherwise the value is invariant integer text.
        /// </summary>
        [XmlAttribute("defaultValueType")]
        [JsonIgnore]
        public string DefaultValueTypeXml
        {
            get { return DefaultValueType.HasValue ? XmlConvert.ToString(DefaultValueType.Value) : null; }
            set { DefaultValueType = string.IsNullOrEmpty(value) ? (int?)null : XmlConvert.ToInt32(value); }
        }

        [XmlAttribute("extension")]
        [JsonProperty("extension")]
        public string Extension { get; set; }

        [XmlAttribute("format")]
        [JsonProperty("format")]
        public string Format { get; set; }

        /// <summary>
        /// Typed as object, so Json.NET fills it with a JToken or primitive and XmlSerializer with
        /// an XmlNode array of the element's content; readers must check the runtime type.
        /// </summary>
        [XmlElement("groupContentControl")]
        [JsonProperty("groupContentControl")]
        public object groupContentControl { get; set; }

        /// <summary>
        /// Bool attributes are read as "true"/"false" or "1"/"0"; an absent one is false, and
        /// XmlSerializer always writes it.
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
        /// A plain int, so an absent maxLength reads as 0, and 0 cannot be told apart from unset.
        /// </summary>
        [XmlAttribute("maxLength")]
        [JsonProperty("maxLength")]
        public int MaxLength { get; set; }

        [XmlElement("optionsList")]
        [JsonProperty("optionsList")]
        public List<OptionsList> OptionsList { get; set; }

        [XmlAttribute("optionsListType")]
        [JsonProperty("optionsListType")]
        public int OptionsListType { get; set; }

        /// <summary>
        /// Each rule is a repeated rules element holding cases and a nested
        /// ContentControlsAttribute.
        /// </summary>
        [XmlElement("rules")]
        [JsonProperty("rules")]
        public List<Rules> Rules { get; set; }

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
}
