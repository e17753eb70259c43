using Newtonsoft.Json;
using System.Xml.Serialization;

namespace MideVan.CA.Utility.DTO.ZBInterfaceModel
{
    /// <summary>
    /// 清单数据
    /// </summary>
    public class ColItemList
    {
        /// <summary>
        /// 序号
        /// </summary>
        [XmlAttribute("seq")]
        [JsonProperty("seq")]
        public string Seq { get; set; }
        /// <summary>
        /// 字段名
        /// </summary>
        [XmlAttribute("fieldName")]
        [JsonProperty("fieldName")]
        public string FieldName { get; set; }
        /// <summary>
        /// 显示名
        /// </summary>
        [XmlAttribute("displayName")]
        [JsonProperty("displayName")]
        public string DisplayName { get; set; }
        /// <summary>
        /// 是否显示
        /// </summary>
        [XmlAttribute("isDisplay")]
        [JsonProperty("isDisplay")]
        public bool IsDisplay { get; set; }
        /// <summary>
        /// 字段类型
        /// </summary>
        [XmlAttribute("fieldType")]
        [JsonProperty("fieldType")]
        public string FieldType { get; set; }
        /// <summary>
        /// 是否必须编辑
        /// </summary>
        [XmlAttribute("required")]
        [JsonProperty("required")]
        public bool Required { get; set; }
        /// <summary>
        /// 编辑器
        /// </summary>
        [XmlAttribute("editor")]
        [JsonProperty("editor")]
        public string Editor { get; set; }
        /// <summary>
        /// 编辑器选项
        /// </summary>
        [XmlAttribute("listOptions")]
        [JsonProperty("listOptions")]
        public string ListOptions { get; set; }
        /// <summary>
        /// 字典字段Json数据
        /// </summary>
        [XmlAttribute("dictJsonData")]
        [JsonProperty("dictJsonData")]
        public string DictJsonData { get; set; }
        /// <summary>
        /// 是否可编辑
        /// </summary>
        [XmlAttribute("Editable")]
        [JsonProperty("Editable")]
        public string Editable { get; set; }
        /// <summary>
        /// 清单ID
        /// </summary>
        [XmlAttribute("id")]
        [JsonProperty("id")]
        public string ID { get; set; }
        /// <summary>
        /// 单元格结构
        /// </summary>
        [XmlAttribute("hierarchy")]
        [JsonProperty("hierarchy")]
        public string Hierarchy { get; set; }
        /// <summary>
        /// 列宽
        /// </summary>
        [XmlAttribute("columnWidth")]
        [JsonProperty("columnWidth")]
        public string ColumnWidth { get; set; }
        /// <summary>
        /// 显示最高限价
        /// </summary>
        [XmlAttribute("maxLimitPrice")]
        [JsonProperty("maxLimitPrice")]
        public string MaxLimitPrice { get; set; }
        /// <summary>
        /// 是否采购平台显示
        /// </summary>
        [XmlAttribute("isPurchaseDisPlay")]
        [JsonProperty("isPurchaseDisPlay")]
        public string IsPurchaseDisPlay { get; set; }
        /// <summary>
        /// 是否允许为零
        /// </summary>
        [XmlAttribute("allowZero")]
        [JsonProperty("allowZero")]
        public bool AllowZero { get; set; }
        /// <summary>
        /// 是否送厂
        /// </summary>
        [XmlAttribute("delivery_factory")]
        [JsonProperty("delivery_factory")]
        public string Delivery_factory { get; set; }
        /// <summary>
        /// 报价有效期
        /// </summary>
        [XmlAttribute("quote_valid_period")]
        [JsonProperty("quote_valid_period")]
        public string Quote_valid_period { get; set; }
        /// <summary>
        /// 是否限价
        /// </summary>
        [XmlAttribute("price_apply_flag")]
        [JsonProperty("price_apply_flag")]
        public string Price_apply_flag { get; set; }
        /// <summary>
        /// 油脂类型
        /// </summary>
        [XmlAttribute("grease_code")]
        [JsonProperty("grease_code")]
        public string Grease_code { get; set; }
    }
}
