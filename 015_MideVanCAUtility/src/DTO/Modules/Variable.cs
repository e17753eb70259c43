/*
 * Defines a template variable and its container for XML and JSON. Variable keeps both a raw Value
 * and a DisplayValue, along with an order key, a title, a name and related URLs, all as strings.
 * Variables wraps a list of these.
 */
using Newtonsoft.Json;
using System;
using System.Xml.Serialization;

namespace MideVan.CA.Utility.DTO.Modules {
    /// <summary>
    /// All members are string attributes, so null ones are left out of the XML. Seq is a string, so
    /// any ordering by it compares text, not numbers.
    /// </summary>
    public class Variable {
        /// <summary>
        /// seq
        /// </summary>
        [XmlAttribute("seq")]
        [JsonProperty("seq")]
        public String Seq { get; set; }
        /// <summary>
        /// 变量标题
        /// </summary>
        [XmlAttribute("varTitle")]
        [JsonProperty("varTitle")]
        public String VarTitle { get; set; }
        /// <summary>
        /// 变量名称
        /// </summary>
        [XmlAttribute("varName")]
        [JsonProperty("varName")]
        public String VarName { get; set; }
        /// <summary>
        /// 展示值
        /// </summary>
        [XmlAttribute("displayValue")]
        [JsonProperty("displayValue")]
        public String DisplayValue { get; set; }
        /// <summary>
        /// 原始值
        /// </summary>
        [XmlAttribute("value")]
        [JsonProperty("value")]
        public String Value { get; set; }
        /// <summary>
        /// 系统地址
        /// </summary>
        [XmlAttribute("systemUrl")]
        [JsonProperty("systemUrl")]
        public String SystemUrl { get; set; }
        /// <summary>
        /// 接口地址
        /// </summary>
        [XmlAttribute("interfaceUrl")]
        [JsonProperty("interfaceUrl")]
        public String InterfaceUrl { get; set; }
        /// <summary>
        /// 数据层级
        /// </summary>
        [XmlAttribute("dataHierarchy")]
        [JsonProperty("dataHierarchy")]
        public String DataHierarchy { get; set; }
    }
    /// <summary>
    /// XmlElement on the list means each item is written as a repeated variable element directly
    /// inside the container, with no wrapper. The JSON key is also variable, singular, even though
    /// it holds an array.
    /// </summary>
    public class Variables {
        /// <summary>
        /// 变量
        /// </summary>

        [XmlElement("variable")]
        [JsonProperty("variable")]
        public System.Collections.Generic.List<MideVan.CA.Utility.DTO.Modules.Variable> Variable { get; set; }
    }
}
